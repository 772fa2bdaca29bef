// Stand-in for the host's SDK interop (Microsoft.HomeServer.SDK.Interop.v1), which can't be had
// here. Each folder under the shares root is a share; the root is the environment variable
// WHS_SHARES, by default d:\shares.
using System;
using System.IO;

namespace Microsoft.HomeServer.SDK.Interop.v1
{
    public interface IShareInfo
    {
        string Name { get; }
        string Path { get; }
    }

    public interface IWHSInfo2
    {
        Array GetShareInfo();
    }

    public interface WHSInfo
    {
    }

    public class WHSInfoClass : WHSInfo, IWHSInfo2
    {
        private class ShareInfo : IShareInfo
        {
            public string Name { get; set; }
            public string Path { get; set; }
        }

        public Array GetShareInfo()
        {
            string root = Environment.GetEnvironmentVariable("WHS_SHARES") ?? @"d:\shares";
            if (!Directory.Exists(root))
            {
                return new IShareInfo[0];
            }
            string[] dirs = Directory.GetDirectories(root);
            IShareInfo[] shares = new IShareInfo[dirs.Length];
            for (int i = 0; i < dirs.Length; i++)
            {
                shares[i] = new ShareInfo { Name = System.IO.Path.GetFileName(dirs[i]), Path = dirs[i] };
            }
            return shares;
        }
    }
}

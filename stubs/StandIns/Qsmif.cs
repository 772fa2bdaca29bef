// Stand-in for the host's storage manager interop (qsmif), which can't be had here: it keeps the
// advised sink until it is unadvised and raises no events.
using System;

namespace qsmif
{
    public enum QSM_CONT_REASON
    {
        QSM_CONT_PROCEED = 0,
    }

    public enum QSM_DISK_EVENT { }
    public enum QSM_FOLDER_EVENT { }
    public enum QSM_GLOBAL_EVENT { }
    public enum QSM_SHARE_EVENT { }
    public enum QSM_VOLUME_EVENT { }

    public interface IQSMAsync
    {
    }

    public interface IQSMAdviseSink
    {
        int AllowOperation(IQSMAsync pAsync);
        void OnCancelOperation(IQSMAsync pAsync);
        void OnDiskEvent(Guid gDisk, QSM_DISK_EVENT eWhat);
        void OnFolderEvent(Guid gFolder, QSM_FOLDER_EVENT eWhat);
        void OnGlobalEvent(Guid gQSM, QSM_GLOBAL_EVENT eWhat);
        void OnOperationFinished(IQSMAsync pAsync);
        void OnOperationProgress(IQSMAsync pAsync);
        void OnOperationStarted(IQSMAsync pAsync);
        void OnPrepOperation(IQSMAsync pAsync);
        void OnShareEvent(Guid gShare, QSM_SHARE_EVENT eWhat);
        void OnVolumeEvent(Guid gVol, QSM_VOLUME_EVENT eWhat);
    }

    public class QSMClass
    {
        private IQSMAdviseSink _Sink;

        public uint Advise(IQSMAdviseSink sink)
        {
            _Sink = sink;
            return 1;
        }

        public void SetAdviseLevel(uint cookie, uint level)
        {
        }

        public void Unadvise(uint cookie)
        {
            _Sink = null;
        }
    }
}

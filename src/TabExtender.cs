/*
 * Builds a console tab whose panel is a WHSForm, connecting an engine host and a QSM event sink to
 * it. The constructor starts the host, creates the panel at the given size, subscribes the nested
 * sink to QSM notifications and registers the panel's share refresh as a callback, then fills the
 * static Utility product strings. The sink keeps lists of controls and callbacks for each interest
 * kind and, on a disk or share event, queues each callback onto its control's UI thread. The
 * properties expose the panel, image list, resources, console services and engine to callers such
 * as the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.Controls.QSM;
using qsmif;

namespace ServerAddIn
{
    public class TabExtender : Microsoft.HomeServer.Extensibility.IConsoleTab
    {
        #region QSMAdviseSink
        /// <summary>
        /// Receives QSM callbacks and forwards only disk and share events to registered controls;
        /// the other notifications do nothing, and AllowOperation always lets an operation proceed.
        /// </summary>
        class QSMAdviseSink : qsmif.IQSMAdviseSink
        {
            /// <summary>
            /// The two lists are parallel: callbacks[i] runs on controls[i]. RegisterInterest adds
            /// to both together, so they stay the same length.
            /// </summary>
            private class Interest
            {
                public List<Control> controls = new List<Control>();
                public List<Delegate> callbacks = new List<Delegate>();
            }
            /// <summary>
            /// One slot per QsmInterest value, indexed by its integer value and created only when
            /// first registered; a value outside 0..3 throws IndexOutOfRangeException.
            /// </summary>
            private Interest[] _Interests = new Interest[4];

            public int AllowOperation(IQSMAsync pAsync)
            {
                return (int)QSM_CONT_REASON.QSM_CONT_PROCEED;
            }

            public void OnCancelOperation(IQSMAsync pAsync)
            {
            }

            /// <summary>
            /// The disk id and event kind are not examined, so any disk event triggers every disk
            /// callback; with nothing registered the slot is null and the event is dropped.
            /// </summary>
            public void OnDiskEvent(Guid gDisk, QSM_DISK_EVENT eWhat)
            {
                int n = (int)QsmInterest.QsmInterest_Disk;
                if (_Interests[n] != null)
                {
                    Interest item = _Interests[n];
                    int count = item.controls.Count;
                    for (var i = 0; i < count; i++)
                    {
                        // BeginInvoke queues the callback on the thread that owns the control and
                        // returns at once, so a handler on an engine thread never updates the
                        // panel directly; a control without a handle yet is skipped.
                        if (item.controls[i].IsHandleCreated)
                        {
                            // BeginInvoke is given no arguments, so each registered callback must
                            // take no parameters, as AdviseDelegate does.
                            item.controls[i].BeginInvoke(item.callbacks[i]);
                        }
                    }
                }
            }

            public void OnFolderEvent(Guid gFolder, QSM_FOLDER_EVENT eWhat)
            {
            }

            public void OnGlobalEvent(Guid gQSM, QSM_GLOBAL_EVENT eWhat)
            {
            }

            public void OnOperationFinished(IQSMAsync pAsync)
            {
            }

            public void OnOperationProgress(IQSMAsync pAsync)
            {
            }

            public void OnOperationStarted(IQSMAsync pAsync)
            {
            }

            public void OnPrepOperation(IQSMAsync pAsync)
            {
            }

            /// <summary>
            /// Same dispatch as OnDiskEvent but on the share slot, which the constructor fills with
            /// the panel's RefreshShares.
            /// </summary>
            public void OnShareEvent(Guid gShare, QSM_SHARE_EVENT eWhat)
            {
                int n = (int)QsmInterest.QsmInterest_Share;
                if (_Interests[n] != null)
                {
                    Interest item = _Interests[n];
                    int count = item.controls.Count;
                    for (var i = 0; i < count; i++)
                    {
                        if (item.controls[i].IsHandleCreated)
                        {
                            item.controls[i].BeginInvoke(item.callbacks[i]);
                        }
                    }
                }
            }

            public void OnVolumeEvent(Guid gVol, QSM_VOLUME_EVENT eWhat)
            {
            }
            /// <summary>
            /// Registering the same control twice leaves two entries, so its callback is queued
            /// twice for each event.
            /// </summary>
            public void RegisterInterest(QsmInterest interest, Control parent, Delegate callback)
            {
                int n = (int)interest;

                if (_Interests[n] == null)
                {
                    _Interests[n] = new Interest();
                }
                _Interests[n].controls.Add(parent);
                _Interests[n].callbacks.Add(callback);
            }       
        }
        #endregion

        /// <summary>
        /// Parameterless void signature, matching RefreshShares and the argument-free BeginInvoke
        /// calls in the sink.
        /// </summary>
        private delegate void AdviseDelegate();

        #region Private Variables
        private IConsoleServices m_services;
        private WHSForm m_Panel;
        private ResourceManager m_ResourceManager = new ResourceManager("ServerAddIn.Resources", Assembly.GetExecutingAssembly());
        private Microsoft.HomeServer.SDK.Interop.v1.WHSInfoClass m_whsInfo;
        private ImageList m_imageListMS = new ImageList();
        private IMServeLib.IMHostClass m_IM;
        private QSMAdviseSink m_AS = new QSMAdviseSink();
        #endregion

        #region Public Methods / Properties
        public TabExtender(int width, int height, IConsoleServices consoleServices)
        {
            m_IM = new IMServeLib.IMHostClass();
            if (null != m_IM)
            {
                // The host is started first, ahead of building the panel and the GetProductInfo
                // queries below.
                m_IM.SyncStartup();
                // The panel receives this extender, through which it can reach IMEngine,
                // IMServices, IMResMan and IMImageList.
                m_Panel = new WHSForm(this);
                m_Panel.Size = new System.Drawing.Size(width, height);
                m_services = consoleServices;
                m_whsInfo = new Microsoft.HomeServer.SDK.Interop.v1.WHSInfoClass();
                qsmif.QSMClass obj = new qsmif.QSMClass();
                // Advise returns the cookie that SetAdviseLevel and the later Unadvise both need.
                // The advised sink must be the same instance that RegisterInterest fills, which is
                // why m_AS is a field.
                uint cookie = obj.Advise(m_AS);
                obj.SetAdviseLevel(cookie, 92u);
                // The sink is unadvised when the panel is destroyed, so no event targets a dead panel.
                m_Panel.Disposed += delegate { obj.Unadvise(cookie); };
                // Share events from the engine now queue RefreshShares on the panel's thread once
                // its handle exists.
                m_AS.RegisterInterest(QsmInterest.QsmInterest_Share, m_Panel, new AdviseDelegate(m_Panel.RefreshShares));
                m_imageListMS.ImageSize = new System.Drawing.Size(32, 32);
                m_imageListMS.ColorDepth = ColorDepth.Depth32Bit;
                // The order of these Add calls fixes the indices callers use: 0 green, 1 yellow, 2
                // red, 3 duplication enabled.
                m_imageListMS.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.GreenIcon32);
                m_imageListMS.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.YellowIcon32);
                m_imageListMS.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.RedIcon32);
                m_imageListMS.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.DupEnabledIcon);

                // These values go into static Utility members, so any code reading them sees what
                // the last constructed extender stored.
                Utility.ProductShortName = m_IM.GetProductInfo(IMServeLib.ProductInfo.PI_SHORT_NAME);
                Utility.ProductLongName = m_IM.GetProductInfo(IMServeLib.ProductInfo.PI_LONG_NAME);
                Utility.ProductVersion = m_IM.GetProductInfo(IMServeLib.ProductInfo.PI_VERSION);
                Utility.ProductPurchaseUrl = m_IM.GetProductInfo(IMServeLib.ProductInfo.PI_OEM_URL);
                Utility.ProductManufacturer = m_IM.GetProductInfo(IMServeLib.ProductInfo.PI_MANUFACTURER);
            }
        }

        public ImageList IMImageList
        {
            get { return m_imageListMS; }
        }

        public string TabText
        {
            get { return ServerAddIn.Resources.str_app_name; }
        }

        public System.Drawing.Bitmap TabImage
        {
            get { return ServerAddIn.Resources.icon; }
        }

        public Control TabControl
        {
            get { return m_Panel; }
        }

        public Guid SettingsGuid
        {
            get { return Guid.Empty; }
        }

        public bool GetHelp()
        {
            return false;
        }
        public System.Resources.ResourceManager IMResMan
        {
            get
            {
                return m_ResourceManager;
            }
        }

        public IConsoleServices IMServices
        {
            get
            {
                return m_services;
            }
        }

        /// <summary>
        /// Exposes the host only through the IIMHost interface rather than the concrete class.
        /// </summary>
        public IMServeLib.IIMHost IMEngine
        {
            get
            {
                return m_IM;
            }
        }

        /// <summary>
        /// The same panel as TabControl, but typed as WHSForm so callers can reach its members
        /// without a cast.
        /// </summary>
        public WHSForm DDPanel
        {
            get { return m_Panel; }
        }
        #endregion
    }
}

/*
 * Builds the add-in's console tab: two lists of mounted ISO images and watched auto-mount folders,
 * toolbars and links that act on them, and a side panel with license and trial status. Every
 * action goes through the engine reached via the TabExtender passed to the constructor, and each
 * change to the engine is followed by FlushSettings. Load fills the lists and starts the periodic
 * timer, whose tick works out the license state, redraws the status only when it changed, and
 * rebuilds the mounted list when the engine's count differs from the list's. Most actions first
 * check for an expired trial and open the login dialog instead of acting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;

namespace ServerAddIn
{
    public partial class WHSForm : UserControl
    {
        #region Initialization
        /// <summary>
        /// Owner tab; its IMEngine, IMServices and IMImageList supply all state and services this
        /// control uses.
        /// </summary>
        private TabExtender _Parent;
        /// <summary>
        /// Last state drawn by refreshAppState; it starts at None, so the first timer tick always
        /// sees a change and draws the status.
        /// </summary>
        private appState mAppState;
        /// <summary>
        /// Cleared at the end of the first Load, so the automatic login prompt appears at most once
        /// per control instance.
        /// </summary>
        private bool _bFirstRun = true;
        /// <summary>
        /// Trial days last shown in the status label; because it starts at 999, the first
        /// trial-mode tick forces a redraw unless DaysRemaining is also 999.
        /// </summary>
        private int _LastTrialDaysDisplayed = 999;

        /// <summary>
        /// Status states chosen by timer_periodic_Tick; Unregistered is never chosen there, and
        /// None only exists before the first tick.
        /// </summary>
        private enum appState
        {
            None,
            Trial,
            Expired,
            Registered,
            Unregistered,
        }

        public WHSForm( TabExtender Parent )
        {
            _Parent = Parent;

            // Must run before any control is touched, since it creates every control field.
            InitializeComponent();

            // Overrides the designer, where this link keeps the default Enabled state.
            linkLabel_relocationFolder.Enabled = false;
        }

        public void RefreshShares()
        {
        }

        private void refreshProductInfoBox()
        {
            label_productName.Text = Utility.ProductLongName;
            // Result looks like "<version label>: <ProductVersion>", with the label taken from
            // resources.
            label_productVersion.Text = string.Format("{0}: {1}",
                Resources.str_version, Utility.ProductVersion);

            // Without a valid user the two license links are shown and the licensed-to label is
            // hidden; with one it is the reverse, and the label shows the engine's Username.
            if (!_Parent.IMEngine.IsUserValid)
            {
                // no license
                linkLabel_purchaseLicense.Visible = true;
                linkLabel_enterLicenseKey.Visible = true;

                label_licensedTo.Visible = false;
            }
            else
            {
                linkLabel_purchaseLicense.Visible = false;
                linkLabel_enterLicenseKey.Visible = false;

                label_licensedTo.Visible = true;
                label_licensedTo.Text = string.Format("{0}: {1}",
                    Resources.str_licensed_to, _Parent.IMEngine.Username );
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch; with MountedIsoCount = 3 the loop adds indexes 2, 1, 0,
        /// so rows appear in reverse engine order.
        /// </summary>
        private void refreshMountedIsoList()
        {
            fancyListView_mountedIso.Items.Clear();

            int nCount = _Parent.IMEngine.MountedIsoCount;
            // Zero or negative counts leave the list empty.
            while ( nCount > 0 )
            {
                nCount--;

                ListViewItem item = new ListViewItem();
                FancyListView.ImageSubItem subItem = new FancyListView.ImageSubItem();

                item.Text = _Parent.IMEngine.MountedIsoAtIndex[nCount];
                // Image 0 of the shared IMImageList is used for the status column of every row.
                subItem.ImageIndex = 0;
                item.SubItems.Add(subItem);

                fancyListView_mountedIso.Items.Add(item);
            }
        }

        /// <summary>
        /// Same reverse-order rebuild as refreshMountedIsoList, for the engine's watched folders.
        /// </summary>
        private void refreshWatchedFolders()
        {
            fancyListView_watchedFolders.Items.Clear();

            int nCount = _Parent.IMEngine.WatchedFolderCount;
            while ( nCount > 0 )
            {
                nCount--;

                ListViewItem item = new ListViewItem();
                FancyListView.ImageSubItem subItem = new FancyListView.ImageSubItem();

                item.Text = _Parent.IMEngine.WatchedFolderAtIndex[nCount];
                subItem.ImageIndex = 0;
                item.SubItems.Add(subItem);

                fancyListView_watchedFolders.Items.Add(item);
            }
        }

        /// <summary>
        /// Redraws the status icon and text from mAppState only; callers set mAppState first.
        /// </summary>
        private void refreshAppState()
        {
            switch ( mAppState )
            {
                case appState.Trial:
                    {
                        pictureBox_status.Image = Resources.caution;

                        // With 12 days left the text reads "<status>: <trial> (12)", using the
                        // resource labels.
                        label_status.Text = string.Format("{0}: {1} ({2})",
                            Resources.str_status,
                            Resources.str_trial_mode,
                            _Parent.IMEngine.DaysRemaining);
                    }
                    break;
                case appState.Expired:
                // None falls into the expired branch as well, so an unset state is drawn as
                // expired.
                default:
                    {
                        pictureBox_status.Image = Resources.stopped;

                        label_status.Text = string.Format("{0}: {1}",
                            Resources.str_status,
                            Resources.str_expiredTrial);
                    }
                    break;
                case appState.Registered:
                    {
                        pictureBox_status.Image = Resources.active;

                        label_status.Text = string.Format("{0}: {1}",
                            Resources.str_status,
                            Resources.str_active);
                    }
                    break;
                case appState.Unregistered:
                    {
                        pictureBox_status.Image = Resources.stopped;

                        label_status.Text = string.Format("{0}: {1}",
                            Resources.str_status,
                            Resources.str_unregistered);
                    }
                    break;
            }
        }

        /// <summary>
        /// Order matters: image lists are attached before any rows are built, and the tick runs
        /// before the explicit refreshes so mAppState is already set.
        /// </summary>
        private void WHSForm_Load(object sender, EventArgs e)
        {
            fancyListView_mountedIso.SmallImageList = _Parent.IMImageList;
            fancyListView_watchedFolders.SmallImageList = _Parent.IMImageList;

            linkLabel_burnIso.Text = Resources.str_burn_iso_to_disk;

            // This first manual tick also starts timer_periodic, which the designer leaves
            // stopped.
            timer_periodic_Tick( null, null );

            refreshAppState();

            refreshProductInfoBox();

            refreshMountedIsoList();

            refreshWatchedFolders();

            // Prompts for login only on the first Load, and only while the engine reports no valid
            // user.
            if ( _bFirstRun && !_Parent.IMEngine.IsUserValid )
            {
                LoginUser();
            }

            _bFirstRun = false;
        }
        #endregion

        #region User account
        /// <summary>
        /// This function shows the login panel
        /// </summary>
        private void LoginUser()
        {
            // Modal, so the refreshes below run only after the dialog closes.
            login lpanel = new login(_Parent);
            lpanel.ShowDialog();
            lpanel.Dispose();

            refreshProductInfoBox();
            // Recomputes the state at once so the status panel reflects a new login without
            // waiting up to 4000 ms for the next tick.
            timer_periodic_Tick(null, null);
        }

        private void linkLabel_purchaseLicense_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            _Parent.IMServices.OpenUrl( Utility.ProductPurchaseUrl );
        }

        private void linkLabel_enterLicenseKey_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            LoginUser();
        }
        #endregion

        #region ISO actions
        private void toolStripButton_mountIso_Click( object sender, EventArgs e )
        {
            // An expired trial redirects to login and performs no mount.
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            OpenFileDialog dlg = new OpenFileDialog();
            String path = "d:\\shares\\";
            dlg.InitialDirectory = path;
            dlg.Filter = "iso files (*.iso)|*.iso";

            if ( dlg.ShowDialog() == DialogResult.OK )
            {
                // Duplicate paths, as reported by the engine's IsIsoInMountList, are refused with
                // a message and nothing is changed.
                if ( _Parent.IMEngine.IsIsoInMountList[ dlg.FileName ] )
                {
                    MessageBox.Show( Resources.str_iso_already_mounted,
                        Resources.str_error, MessageBoxButtons.OK );
                    dlg.Dispose();
                    return;
                }

                // The row is added here directly; the next timer tick rebuilds the list only if
                // its count differs from MountedIsoCount.
                ListViewItem item = new ListViewItem();
                FancyListView.ImageSubItem subItem = new FancyListView.ImageSubItem();

                item.Text = dlg.FileName;
                subItem.ImageIndex = 0;
                item.SubItems.Add( subItem );
                fancyListView_mountedIso.Items.Add( item );

                // Mounting, then persisting, happens after the row exists.
                _Parent.IMEngine.MountIso(dlg.FileName);
                _Parent.IMEngine.FlushSettings();
            }
            dlg.Dispose();
        }

        private void toolStripButton_unmountIso_Click( object sender, EventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            // MultiSelect is off, so at most the first selected row is acted on; with nothing
            // selected the click does nothing.
            int count = fancyListView_mountedIso.SelectedItems.Count;
            if ( count > 0 )
            {
                int item_index = fancyListView_mountedIso.SelectedItems[ 0 ].Index;

                // remove item
                if ( item_index >= 0 )
                {
                    // The row text is the full path, read before the row is removed and then
                    // handed to DismountIso.
                    string path = fancyListView_mountedIso.Items[ item_index ].Text;

                    fancyListView_mountedIso.Items.RemoveAt( item_index );

                    _Parent.IMEngine.DismountIso( path );
                    _Parent.IMEngine.FlushSettings();
                }
            }
        }
        #endregion

        #region Watched Folders
        /// <summary>
        /// Gated on an expired trial like the other actions; no duplicate check is made before
        /// adding the folder.
        /// </summary>
        private void toolStripButton_addWatchFolder_Click( object sender, EventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            FolderBrowserDialog dlg = new FolderBrowserDialog();

            String path = "d:\\shares\\";
            // Dialog starts at a fixed folder rather than the last one chosen.
            dlg.SelectedPath = path;

            if ( dlg.ShowDialog() == DialogResult.OK )
            {
                string dirname = dlg.SelectedPath;

                ListViewItem item = new ListViewItem();
                FancyListView.ImageSubItem subItem = new FancyListView.ImageSubItem();

                item.Text = dirname;
                subItem.ImageIndex = 0;
                item.SubItems.Add( subItem );
                fancyListView_watchedFolders.Items.Add( item );

                _Parent.IMEngine.AddWatchedFolder(dirname);
                _Parent.IMEngine.FlushSettings();
            }
        }

        private void toolStripButton_removeWatchFolder_Click( object sender, EventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            // Removes only the first selected folder, using its row text as the path for
            // RemoveWatchedFolder.
            int count = fancyListView_watchedFolders.SelectedItems.Count;
            if ( count > 0 )
            {
                int item_index = fancyListView_watchedFolders.SelectedItems[ 0 ].Index;

                // remove item
                if ( item_index >= 0 )
                {
                    string path = fancyListView_watchedFolders.Items[ item_index ].Text;

                    fancyListView_watchedFolders.Items[ item_index ].Remove();

                    _Parent.IMEngine.RemoveWatchedFolder(path);
                    _Parent.IMEngine.FlushSettings();
                }
            }
        }
        #endregion

        #region Intermediate links
        private void linkLabel_burnIso_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            BurnIso bform = new BurnIso( _Parent );
            bform.ShowDialog();
            bform.Dispose();
        }

        /// <summary>
        /// Shows the dialog modally without disposing it afterwards.
        /// </summary>
        private void linkLabel_about_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            AboutBox about = new AboutBox( _Parent );
            about.ShowDialog();
        }

        private void linkLabel_mount_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Reuses the toolbar handler, which ignores its sender and event arguments, so passing
            // nulls is enough.
            toolStripButton_mountIso_Click( null, null );
        }

        private void linkLabel_addAutoMountFolder_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            toolStripButton_addWatchFolder_Click( null, null );
        }

        #endregion

        #region Trace Logger
        /// <summary>
        /// Copies diagnostic logs to the Home Server share whose name matches PublicShareName.
        /// </summary>
        private void linkLabel_gatherDiagLogs_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            // find location of Public share
            string sharePath = null;

            Microsoft.HomeServer.SDK.Interop.v1.WHSInfo info =
                new Microsoft.HomeServer.SDK.Interop.v1.WHSInfoClass();
            // Share list comes from the Home Server SDK interop objects.
            Array shareInfos = ( (Microsoft.HomeServer.SDK.Interop.v1.IWHSInfo2)info ).GetShareInfo();
            foreach ( Microsoft.HomeServer.SDK.Interop.v1.IShareInfo share in shareInfos )
            {
                // Name match ignores case; the first matching share wins.
                if ( string.Compare( share.Name, Microsoft.HomeServer.Controls.ShareManager.PublicShareName, true ) == 0 )
                {
                    sharePath = Utility.GetUncFriendlyShare( share.Path );
                    break;
                }
            }

            // copy logs
            if ( sharePath != null )
            {
                string msg = string.Format( Resources.str_logs_saved, sharePath );
                _Parent.IMEngine.CopyDiagnosticLogs( sharePath );
                MessageBox.Show( msg, Resources.str_success, MessageBoxButtons.OK );
            }
        }
        #endregion

        /// <summary>
        /// Polls the engine for license state and mounted-image changes; it runs from the timer
        /// every 4000 ms and is also called directly by Load and LoginUser.
        /// </summary>
        private void timer_periodic_Tick( object sender, EventArgs e )
        {
            // Stopping here and starting again at the end measures the interval from the end of
            // each tick and starts the timer the first time this method runs.
            timer_periodic.Stop();

            bool forceRefresh = false;
            appState newAppState = appState.None;

            // A valid user gives Registered; otherwise an expired engine gives Expired, and
            // anything else gives Trial.
            if ( _Parent.IMEngine.IsUserValid )
            {
                newAppState = appState.Registered;
            }
            else
            {
                if ( _Parent.IMEngine.IsExpired )
                {
                    newAppState = appState.Expired;
                }
                else
                {
                    newAppState = appState.Trial;
                    // In trial mode a change in DaysRemaining alone forces a redraw, even when the
                    // state itself is still Trial.
                    if ( _Parent.IMEngine.DaysRemaining != _LastTrialDaysDisplayed )
                    {
                        _LastTrialDaysDisplayed = _Parent.IMEngine.DaysRemaining;
                        forceRefresh = true;
                    }
                }
            }

            if ( mAppState != newAppState || forceRefresh )
            {
                mAppState = newAppState;
                refreshAppState();
            }

            // Runs the list check on the control's thread through Invoke.
            this.Invoke( new System.Threading.ThreadStart( () =>
            {
                // update lists
                int nItemCount = fancyListView_mountedIso.Items.Count;
                // Only a change in the number of entries triggers the rebuild; for example, after
                // Unmount All the engine count drops and the next tick clears the list.
                if ( nItemCount != _Parent.IMEngine.MountedIsoCount )
                {
                    refreshMountedIsoList();

                    _Parent.IMEngine.FlushSettings();
                }
            } ) );

            timer_periodic.Start();
        }
        #region Handle mouse double clicks
        /// <summary>
        /// Opens the selected image through the shell's "open" verb after passing its path through
        /// Utility.GetUncFriendlyShare.
        /// </summary>
        private void fancyListView_mountedIso_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            int count = fancyListView_mountedIso.SelectedItems.Count;
            if ( count > 0 )
            {
                try
                {
                    string path = Utility.GetUncFriendlyShare( fancyListView_mountedIso.SelectedItems[ 0 ].Text );
                    System.Diagnostics.ProcessStartInfo p =
                        new System.Diagnostics.ProcessStartInfo( path );
                    p.UseShellExecute = true;
                    p.Verb = "open";
                    System.Diagnostics.Process.Start( p );
                }
                catch ( System.Exception )
                {
                    // ignore failures
                }
            }
        }

        /// <summary>
        /// Same shell-open behavior as for mounted images, applied to the selected watched folder.
        /// </summary>
        private void fancyListView_watchedFolders_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            int count = fancyListView_watchedFolders.SelectedItems.Count;
            if ( count > 0 )
            {
                try
                {
                    string path = Utility.GetUncFriendlyShare( fancyListView_watchedFolders.SelectedItems[ 0 ].Text );
                    System.Diagnostics.ProcessStartInfo p =
                        new System.Diagnostics.ProcessStartInfo( path );
                    p.UseShellExecute = true;
                    p.Verb = "open";
                    System.Diagnostics.Process.Start( p );
                }
                catch ( System.Exception )
                {
                    // ignore failures
                }
            }
        }
        #endregion

        #region More Options
        /// <summary>
        /// Shown modally without disposing it afterwards; unlike the other tasks, it has no
        /// expired-trial check.
        /// </summary>
        private void linkLabel_moreOptions_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            More m = new More( _Parent );
            m.ShowDialog();
        }

        private void linkLabel_relocationFolder_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            FolderBrowserDialog dlg = new FolderBrowserDialog();

            // Dialog opens at the engine's current relocation folder; a new folder is stored and
            // flushed only when the user confirms with OK.
            dlg.SelectedPath = _Parent.IMEngine.RelocationFolder;

            if ( dlg.ShowDialog() == DialogResult.OK )
            {
                _Parent.IMEngine.RelocationFolder = dlg.SelectedPath;
                _Parent.IMEngine.FlushSettings();
            }
        }
        #endregion

        private void toolStripButton_burnIso_Click( object sender, EventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            BurnIso dlg = new BurnIso( _Parent );
            // The selected mounted image, if any, is handed to the burn dialog as IsoName;
            // otherwise the dialog opens with none chosen.
            if ( fancyListView_mountedIso.SelectedItems.Count > 0 )
            {
                dlg.IsoName = fancyListView_mountedIso.SelectedItems[ 0 ].Text;
            }
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void toolStripButton_rescan_Click( object sender, EventArgs e )
        {
            if ( _Parent.IMEngine.IsTrial && _Parent.IMEngine.IsExpired )
            {
                LoginUser();
                return;
            }

            // Rescans only the selected folder; with no selection the click does nothing.
            if ( fancyListView_watchedFolders.SelectedItems.Count > 0 )
            {
                _Parent.IMEngine.RescanWatchFolder( fancyListView_watchedFolders.SelectedItems[ 0 ].Text );
            }
        }

        /// <summary>
        /// Unlike the other actions, it has no expired-trial check.
        /// </summary>
        private void toolStripButton_unmountAll_Click( object sender, EventArgs e )
        {
            // Button2 (No) is the default, so pressing Enter cancels.
            if ( MessageBox.Show( "Are you sure you want to unmount all ISO images?", "Please verify",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 )
                == DialogResult.Yes )
            {
                // The mounted list is not cleared here; the next timer tick sees the changed count
                // and rebuilds it.
                _Parent.IMEngine.DismountAllIso();
            }
        }
    }
}

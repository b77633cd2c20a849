/*
 * Designs a StatusBar together with its controls area and notifications area. Two designer verbs
 * add a new pane to either area through AddStatusBarPane, which the toolbox item also calls when a
 * status bar is first created. While this designer is alive it watches selection changes. When an
 * area itself would be selected, it selects the whole status bar instead.
 */
namespace Elegant.Ui
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms.Design;

    public class StatusBarDesigner : ControlDesigner
    {
        public StatusBar StatusBar {
            get {
                return (StatusBar)base.Control;
            }
        }

        /// <summary>
        /// A new verb collection is built on each read, and each verb acts on the area that is
        /// current at click time.
        /// </summary>
        public override DesignerVerbCollection Verbs {
            get {
                return new DesignerVerbCollection(new DesignerVerb[]
                {
                    new DesignerVerb("Add Pane To Controls Area", new EventHandler(this.AddControlsPane)),
                    new DesignerVerb("Add Pane To Notifications Area", new EventHandler(this.AddNotificationsPane))
                });
            }
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            // The handler is subscribed here and removed in Dispose, so it lives only as long as
            // this designer.
            this.SelectionService.SelectionChanging += new EventHandler(this.SelectionService_SelectionChanging);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                this.SelectionService.SelectionChanging -= new EventHandler(this.SelectionService_SelectionChanging);
            }
        }

        private void SelectionService_SelectionChanging(object sender, EventArgs e)
        {
            // A missing or disposed status bar is left alone, because its areas can no longer be
            // checked.
            if (this.StatusBar == null || this.StatusBar.IsDisposed)
            {
                return;
            }
            ICollection selectedComponents = this.SelectionService.GetSelectedComponents();
            ArrayList arrayList = new ArrayList(selectedComponents);
            // If either area is among the selected components, the whole selection is replaced by
            // the status bar alone, even when other components were selected too.
            if ((this.StatusBar.ControlsArea != null && arrayList.Contains(this.StatusBar.ControlsArea)) || (this.StatusBar.NotificationsArea != null && arrayList.Contains(this.StatusBar.NotificationsArea)))
            {
                this.SelectionService.SetSelectedComponents(new IComponent[]
                {
                    this.StatusBar
                });
            }
        }

        private void AddControlsPane(object sender, EventArgs e)
        {
            StatusBarDesigner.AddStatusBarPane(this.StatusBar.ControlsArea);
        }

        private void AddNotificationsPane(object sender, EventArgs e)
        {
            StatusBarDesigner.AddStatusBarPane(this.StatusBar.NotificationsArea);
        }

        /// <summary>
        /// Does nothing unless the area exists, has a site, and that site offers a designer host.
        /// The pane is created through the host, added to the area's Controls, and then reported to
        /// the change service when one is available.
        /// </summary>
        internal static void AddStatusBarPane(StatusBarAreaBase statusBarArea)
        {
            if (statusBarArea == null)
            {
                return;
            }
            ISite site = statusBarArea.Site;
            if (site == null)
            {
                return;
            }
            IDesignerHost designerHost = (IDesignerHost)site.GetService(typeof(IDesignerHost));
            if (designerHost != null)
            {
                StatusBarPane statusBarPane = (StatusBarPane)designerHost.CreateComponent(typeof(StatusBarPane));
                statusBarArea.Controls.Add(statusBarPane);
                IComponentChangeService componentChangeService = (IComponentChangeService)site.GetService(typeof(IComponentChangeService));
                if (componentChangeService != null)
                {
                    componentChangeService.OnComponentChanged(statusBarPane, null, null, null);
                }
            }
        }
    }
}

/*
 * Creates a StatusBar from the toolbox already fitted with a controls area and a notifications
 * area, each holding one pane. The serialization constructor rebuilds the item from stored data
 * through Deserialize.
 */
namespace Elegant.Ui
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [Serializable]
    public class StatusBarToolboxItem : ToolboxItem
    {
        public StatusBarToolboxItem()
        {
        }

        protected StatusBarToolboxItem(SerializationInfo info, StreamingContext context)
        {
            this.Deserialize(info, context);
        }

        protected override IComponent[] CreateComponentsCore(IDesignerHost host)
        {
            IComponent[] array = base.CreateComponentsCore(host);
            // Areas are added only when the first created component is a StatusBar; any other
            // result is returned untouched. Both areas are made by the host and assigned to the
            // bar first, because AddStatusBarPane reads each one back from it. Afterwards the bar
            // is reported as changed.
            if (array.Length > 0 && array[0] is StatusBar)
            {
                StatusBar statusBar = (StatusBar)array[0];
                statusBar.ControlsArea = (StatusBarControlsArea)host.CreateComponent(typeof(StatusBarControlsArea));
                StatusBarDesigner.AddStatusBarPane(statusBar.ControlsArea);
                statusBar.NotificationsArea = (StatusBarNotificationsArea)host.CreateComponent(typeof(StatusBarNotificationsArea));
                StatusBarDesigner.AddStatusBarPane(statusBar.NotificationsArea);
                IComponentChangeService componentChangeService = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
                if (componentChangeService != null)
                {
                    componentChangeService.OnComponentChanged(statusBar, null, null, null);
                }
            }
            return array;
        }
    }
}

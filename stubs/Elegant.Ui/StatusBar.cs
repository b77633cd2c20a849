// Stands in for the status bar of the Elegant.Ui control library (a controls area and a notifications
// area holding panes of controls side by side), the form frame skinner, and the theme entry class of the
// library's sample application.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    [Designer("Elegant.Ui.StatusBarDesigner, ElegantUi")]
    [ToolboxItem("Elegant.Ui.StatusBarToolboxItem, ElegantUi")]
    public class StatusBar : Control, ISupportInitialize
    {
        StatusBarControlsArea _controlsArea;
        StatusBarNotificationsArea _notificationsArea;

        /// <summary>Kept for the callers: the window frame here is the window manager's, so the bar cannot merge into it.</summary>
        public bool IntegrateWithForm { get; set; }

        public StatusBarControlsArea ControlsArea
        {
            get { return _controlsArea; }
            set { _controlsArea = (StatusBarControlsArea)ReplaceArea(_controlsArea, value); }
        }

        public StatusBarNotificationsArea NotificationsArea
        {
            get { return _notificationsArea; }
            set { _notificationsArea = (StatusBarNotificationsArea)ReplaceArea(_notificationsArea, value); }
        }

        StatusBarAreaBase ReplaceArea(StatusBarAreaBase old, StatusBarAreaBase area)
        {
            if (old != null)
                Controls.Remove(old);
            if (area != null)
                Controls.Add(area);
            PerformLayout();
            return area;
        }

        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        /// <summary>The notifications area sits at the reading end as wide as its panes; the controls area takes the rest.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            bool rtl = RightToLeft == RightToLeft.Yes;
            int notifications = _notificationsArea != null ? Math.Min(Width, _notificationsArea.ContentWidth) : 0;
            if (_notificationsArea != null)
                _notificationsArea.SetBounds(rtl ? 0 : Width - notifications, 1, notifications, Height - 1);
            if (_controlsArea != null)
                _controlsArea.SetBounds(rtl ? notifications : 0, 1, Width - notifications, Height - 1);
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
        }
    }

    /// <summary>A part of the status bar: its panes side by side from the reading start.</summary>
    [Designer("Elegant.Ui.StatusBarAreaDesigner, ElegantUi")]
    public class StatusBarAreaBase : Control, ISupportInitialize
    {
        internal static int PreferredWidth(WinControl c)
        {
            return c.AutoSize || c is ProgressBar || c is StatusBarPane ? c.GetPreferredSize(Size.Empty).Width : c.Width;
        }

        /// <summary>Lays the children side by side, each the full height; returns the width they take.</summary>
        internal static int ArrangeRow(WinControl container, bool apply)
        {
            int x = 0;
            foreach (WinControl c in container.Controls)
            {
                if (!c.Visible && container.Visible)
                    continue;
                int width = PreferredWidth(c);
                if (apply)
                    c.SetBounds(container.RightToLeft == RightToLeft.Yes ? container.Width - x - width : x, 0, width, container.Height);
                x += width;
            }
            return x;
        }

        internal int ContentWidth { get { return ArrangeRow(this, false); } }

        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            ArrangeRow(this, true);
            base.OnLayout(levent);
        }
    }

    public class StatusBarControlsArea : StatusBarAreaBase { }

    public class StatusBarNotificationsArea : StatusBarAreaBase
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!RenderGlyph("StatusBarNotificationsAreaGlyph", e.Graphics, ClientRectangle))
                base.OnPaintBackground(e);
        }
    }

    /// <summary>A group of status bar controls side by side, closed by a dividing line.</summary>
    [AutoSizeDesignerContext(typeof(StatusBarControlsArea), true, true)]
    public class StatusBarPane : Control, ISupportInitialize
    {
        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(StatusBarAreaBase.ArrangeRow(this, false) + 6, Height);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            StatusBarAreaBase.ArrangeRow(this, true);
            if (Parent != null)
                Parent.PerformLayout();
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int x = RightToLeft == RightToLeft.Yes ? 1 : Width - 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 3, x, Height - 4);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, x + 1, 3, x + 1, Height - 4);
        }
    }

    /// <summary>Stands in for the skinner that draws a form's title bar and frame in the theme's colours. Window
    /// frames are drawn by the window manager here, so the skinner only keeps the form it serves.</summary>
    public class FormFrameSkinner : Component
    {
        public Form Form { get; set; }
    }
}

namespace Elegant.Ui.Samples.ControlsSample
{
    /// <summary>Stands in for the theme entry of the library's sample application: a name, a value and a picture,
    /// shown by its name (list controls draw the picture through ItemImagePropertyName "Image").</summary>
    public class Theme
    {
        public Theme(string name, Image image) : this(name, name, image) { }

        public Theme(string name, string value, Image image)
        {
            Name = name;
            Value = value;
            Image = image;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
        public Image Image { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}

/*
 * Designer for StatusBarAreaBase containers that lets controls dragged inside the designer be
 * dropped at a chosen place in the child order, and draws an insertion marker while dragging.
 * OnDragOver looks left of the pointer for a child and stores it in _controlToInsertAfter, or sets
 * _insertAtFirstPosition when none is found. OnPaintAdornments draws from those fields, and
 * OnDragDrop reorders Controls by them and then clears them. Drops with no stored position go to
 * base handling, and any controls it adds are wrapped in a new Control created through the
 * designer host and then selected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Elegant.Ui
{
    public class StatusBarAreaDesigner : ControlDesigner
    {
        /// <summary>
        /// Hides the base Control with a typed cast, which throws if the designed component is not
        /// a StatusBarAreaBase.
        /// </summary>
        public StatusBarAreaBase Control
        {
            get
            {
                return (StatusBarAreaBase)base.Control;
            }
        }

        private Control _controlToInsertAfter = null;
        private bool _insertAtFirstPosition = false;

        protected override void OnDragOver(DragEventArgs de)
        {
            ICollection dragComponents = GetDragComponents(de);
            // Data that does not come from the designer's drag behavior clears any stored position
            // and is left to the base designer.
            if (dragComponents == null)
            {
                _controlToInsertAfter = null;
                _insertAtFirstPosition = false;
                base.OnDragOver(de);
                return;
            }

            Control controlToInsertAfter = this.DetermineControlToInsertAfter(new Point(de.X, de.Y));

            // While the pointer is over one of the dragged controls, the stored position is left
            // unchanged.
            if (controlToInsertAfter != null)
            {
                foreach (Control c in dragComponents)
                {
                    if (c == controlToInsertAfter)
                    {
                        return;
                    }
                }

                ArrayList dragControls = new ArrayList(dragComponents);
                // If the first dragged control already follows the target, the drop would not
                // change the order. For example, with the target at index 2 and the dragged
                // control at 3, 2 + 1 == 3, so only a repaint happens.
                if ((Control.Controls.IndexOf(controlToInsertAfter) + 1) == Control.Controls.IndexOf((Control)dragControls[0]))
                {
                    this.Control.Invalidate();
                    return;
                }
                _insertAtFirstPosition = false;
            }
            else
            {
                ArrayList dragControls = new ArrayList(dragComponents);
                // With no child found left of the pointer, the drop means "insert first", which is
                // already true when the dragged control sits at index 0.
                if (Control.Controls.IndexOf((Control)dragControls[0]) == 0)
                {
                    this.Control.Invalidate();
                    return;
                }
                _insertAtFirstPosition = true;
            }

            _controlToInsertAfter = controlToInsertAfter;
            this.Control.Invalidate();
        }

        private static ICollection GetDragComponents(DragEventArgs de)
        {
            // The internal drag data type is looked up by name through reflection. Type.GetType
            // returns null when the type cannot be found, and that case is treated as having no
            // drag components.
            var behaviorDataObjectType = Type.GetType("System.Windows.Forms.Design.Behavior.DropSourceBehavior+BehaviorDataObject, System.Design");
            if (behaviorDataObjectType == null || !behaviorDataObjectType.IsInstanceOfType(de.Data))
            {
                return null;
            }
            PropertyInfo infoDragComponents = behaviorDataObjectType.GetProperty("DragComponents"); 
            return (ICollection)infoDragComponents.GetValue(de.Data, null);
        }

        /// <summary>
        /// Starts at the screen X of the pointer and steps one pixel left at a time, converting
        /// each point to client coordinates. It returns the first child hit, or null once x falls
        /// below 0. Pointing inside a child usually returns that child itself.
        /// </summary>
        private Control DetermineControlToInsertAfter(Point point)
        {
            StatusBarAreaBase container = this.Control;
            Control controlOver = null;
            int x = point.X;
            while ((controlOver == null) && (x >= 0))
            {
                --x;
                controlOver = (Control)container.GetChildAtPoint(container.PointToClient(new Point(x, point.Y)));               
            }
            return controlOver;
        }

        protected override void OnDragLeave(EventArgs e)
        {
            _controlToInsertAfter = null;
            base.OnDragLeave(e);
        }

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);

            if (_insertAtFirstPosition || _controlToInsertAfter != null)
            {
                Rectangle rectangle;
                int left;
                if (_controlToInsertAfter == null)
                {
                    Rectangle configRectangle = Control.Bounds;
                    left = configRectangle.Left;
                }
                else
                {
                    left = _controlToInsertAfter.Bounds.Right;
                }

                // Vertical bar 2 px wide and as tall as the area, with its left edge at the
                // insertion point.
                rectangle = new Rectangle(new Point(left, Control.Bounds.Top), new Size(2, Control.Height));
                pe.Graphics.FillRectangle(SystemBrushes.Highlight, rectangle);

                // Caps 6 px wide starting 2 px left of the bar, so they extend 2 px past each side
                // of it at the top and bottom, forming an I-beam.
                pe.Graphics.FillRectangle(SystemBrushes.Highlight, new Rectangle(new Point((_controlToInsertAfter != null ? _controlToInsertAfter.Bounds.Right : Control.Bounds.Left) - 2, this.Control.Bounds.Top), new Size(6, 2)));
                pe.Graphics.FillRectangle(SystemBrushes.Highlight, new Rectangle(new Point((_controlToInsertAfter != null ? _controlToInsertAfter.Bounds.Right : Control.Bounds.Left) - 2, this.Control.Bounds.Bottom - 2), new Size(6, 2)));
            }
        }

        protected override void OnDragComplete(DragEventArgs de)
        {
            base.OnDragComplete(de);
            // Repaints so the insertion marker is removed once the drag ends.
            this.Control.Invalidate();
        }

        protected override void OnDragDrop(DragEventArgs de)
        {
            if (_controlToInsertAfter != null || _insertAtFirstPosition )
            {                
                ICollection dragComponents = GetDragComponents(de);
                int index = 0;
                foreach (Control c in dragComponents)
                {
                    // Removing and re-adding puts the control last, and SetChildIndex then moves
                    // it. With the target at index 1, the first dragged control goes to 2 and the
                    // second to 3, because ++index increments before use. In the first-position
                    // case, each control is set to index 0 in turn.
                    if (this.Control.Controls.Contains(c))
                    {
                        this.Control.Controls.Remove(c);
                    }

                    this.Control.Controls.Add(c);
                    if (_controlToInsertAfter != null)
                    {
                        this.Control.Controls.SetChildIndex(c, this.Control.Controls.GetChildIndex(_controlToInsertAfter) + (++index));
                    }
                    else
                    {
                        this.Control.Controls.SetChildIndex(c, 0);
                    }
                }

                _controlToInsertAfter = null;
                _insertAtFirstPosition = false;
                this.Control.Invalidate();
            }
            else
            {
                // Children are snapshotted before the base drop so that controls it adds can be
                // told apart.
                Control[] items = new Control[this.Control.Controls.Count];
                this.Control.Controls.CopyTo(items, 0);
                var originalItems = new System.Collections.Generic.List<Control>(items);
                var newItems = new System.Collections.Generic.List<Control>();
                base.OnDragDrop(de);
                foreach (Control c in this.Control.Controls)
                {
                    if (!originalItems.Contains(c))
                    {
                        newItems.Add(c);
                    }
                }

                if (newItems.Count == 0)
                {
                    return;
                }

                // The wrapper is created through the designer host so it becomes a designer
                // component; the new controls are moved into it before it is added to the area.
                Control control = (Control)DesignerHost.CreateComponent(typeof(Control));
                foreach (Control c in newItems)
                {
                    control.Controls.Add(c);
                }

                this.Control.Controls.Add(control);
                this.Control.PerformLayout();

                ISelectionService service = SelectionService;
                // The wrapper becomes the selection so the user can work with it right after the
                // drop.
                service.SetSelectedComponents(new Component[] { control }, SelectionTypes.Click);

            }
        }

        private INameCreationService _nameCreationService;
        public INameCreationService NameCreationService
        {
            get
            {
                // Fetched on first access and cached; a null result is queried again on the next
                // access.
                if (_nameCreationService == null)
                {
                    _nameCreationService = (INameCreationService)GetService(typeof(INameCreationService));
                }
                return _nameCreationService;
            }
        }

    }
}

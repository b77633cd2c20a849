/*
 * Shows a 3x3 grid of push-button check boxes that edits a ContentAlignment value inside an iGrid
 * cell. The host assigns Grid and Value. Clicking a box makes it the only checked one and commits
 * the grid's current cell edit. Pressing Escape on the control or on any box cancels the edit
 * instead. AutoCheck is off on every box, so only this code changes which box is checked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
	internal class ControlContentAlignment : UserControl
	{

		#region Controls

		/// <summary>
		/// Must be assigned through Grid before any click or Escape reaches the handlers, which
		/// call it without a null check.
		/// </summary>
		private iGrid                       fGrid;
        private CheckBox                    fCheckBoxTopCenter;
        private CheckBox                    fCheckBoxTopRight;
        private CheckBox                    fCheckBoxTopLeft;
        private CheckBox                    fCheckBoxMiddleLeft;
        private CheckBox                    fCheckBoxMiddleCenter;
        private CheckBox                    fCheckBoxMiddleRight;
        private CheckBox                    fCheckBoxBottomRight;
        private CheckBox                    fCheckBoxBottomCenter;
        private CheckBox                    fCheckBoxBottomLeft;
		#endregion

		#region Constructor
		public ControlContentAlignment()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handler Implementations
		/// <summary>
		/// Clearing every box before checking one is what keeps at most one box checked.
		/// </summary>
		private void SetAllNotChecked()
		{
			fCheckBoxTopCenter.Checked = false;
            fCheckBoxTopRight.Checked = false;
            fCheckBoxTopLeft.Checked = false;
            fCheckBoxMiddleLeft.Checked = false;
            fCheckBoxMiddleCenter.Checked = false;
            fCheckBoxMiddleRight.Checked = false;
            fCheckBoxBottomRight.Checked = false;
            fCheckBoxBottomCenter.Checked = false;
            fCheckBoxBottomLeft.Checked = false;
		}

		/// <summary>
		/// All nine boxes share this handler, and sender is the clicked box. The box is checked
		/// before the commit, so Value already returns the new alignment while the commit runs.
		/// </summary>
		private void fCheckBox_Click(object sender, EventArgs e)
		{
			SetAllNotChecked();
			(sender as CheckBox).Checked = true;
			fGrid.CommitEditCurCell();
		}

		/// <summary>
		/// Wired to every box and to the control itself, so Escape cancels no matter which of them
		/// has focus.
		/// </summary>
		private void ContentAlignmentControl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				fGrid.CancelEditCurCell();
		}

		#endregion

		#region Public Properties

		public ContentAlignment Value
		{
			get
			{
                // The boxes are tested in reading order. If none is checked, for example before
                // Value was ever set, the result is TopLeft.
                if (fCheckBoxTopLeft.Checked)
                    return ContentAlignment.TopLeft;
                else if (fCheckBoxTopCenter.Checked)
                    return ContentAlignment.TopCenter;
                else if (fCheckBoxTopRight.Checked)
                    return ContentAlignment.TopRight;
                else if (fCheckBoxMiddleLeft.Checked)
                    return ContentAlignment.MiddleLeft;
                else if (fCheckBoxMiddleCenter.Checked)
                    return ContentAlignment.MiddleCenter;
                else if (fCheckBoxMiddleRight.Checked)
                    return ContentAlignment.MiddleRight;
                else if (fCheckBoxBottomLeft.Checked)
                    return ContentAlignment.BottomLeft;
                else if (fCheckBoxBottomCenter.Checked)
                    return ContentAlignment.BottomCenter;
                else if (fCheckBoxBottomRight.Checked)
                    return ContentAlignment.BottomRight;
				else
					return ContentAlignment.TopLeft;
			}

			set
			{
				SetAllNotChecked();
				switch (value)
				{
					case ContentAlignment.TopLeft:
                        fCheckBoxTopLeft.Checked = true;
						break;
					case ContentAlignment.TopCenter:
                        fCheckBoxTopCenter.Checked = true;
						break;
					case ContentAlignment.TopRight:
                        fCheckBoxTopRight.Checked = true;
						break;
					case ContentAlignment.MiddleLeft:
                        fCheckBoxMiddleLeft.Checked = true;
						break;
					case ContentAlignment.MiddleCenter:
                        fCheckBoxMiddleCenter.Checked = true;
						break;
					case ContentAlignment.MiddleRight:
                        fCheckBoxMiddleRight.Checked = true;
						break;
					case ContentAlignment.BottomLeft:
                        fCheckBoxBottomLeft.Checked = true;
						break;
                    case ContentAlignment.BottomCenter:
                        fCheckBoxBottomCenter.Checked = true;
                        break;
					// Covers BottomRight and also any value outside the named members. For
					// example, (ContentAlignment)0 checks the BottomRight box.
					default:
                        fCheckBoxBottomRight.Checked = true;
						break;
				}
			}
		}

		public iGrid Grid
		{
			get
			{
				return fGrid;
			}

			set
			{
				fGrid = value;
			}
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// Side boxes are 24 px wide at x 0 and x 98, center boxes are 59 px wide at x 32, and rows
		/// sit at y 0, 32 and 64. Center boxes are anchored left and right so they stretch with the
		/// control's width, while right boxes stay attached to the right edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.fCheckBoxTopCenter = new System.Windows.Forms.CheckBox();
			this.fCheckBoxTopRight = new System.Windows.Forms.CheckBox();
			this.fCheckBoxTopLeft = new System.Windows.Forms.CheckBox();
			this.fCheckBoxMiddleLeft = new System.Windows.Forms.CheckBox();
			this.fCheckBoxMiddleCenter = new System.Windows.Forms.CheckBox();
			this.fCheckBoxMiddleRight = new System.Windows.Forms.CheckBox();
			this.fCheckBoxBottomRight = new System.Windows.Forms.CheckBox();
			this.fCheckBoxBottomCenter = new System.Windows.Forms.CheckBox();
			this.fCheckBoxBottomLeft = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// fCheckBoxTopCenter
			// 
			this.fCheckBoxTopCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.fCheckBoxTopCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxTopCenter.AutoCheck = false;
			this.fCheckBoxTopCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxTopCenter.Location = new System.Drawing.Point(32, 0);
			this.fCheckBoxTopCenter.Name = "fCheckBoxTopCenter";
			this.fCheckBoxTopCenter.Size = new System.Drawing.Size(59, 25);
			this.fCheckBoxTopCenter.TabIndex = 1;
			this.fCheckBoxTopCenter.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxTopCenter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxTopRight
			// 
			this.fCheckBoxTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fCheckBoxTopRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxTopRight.AutoCheck = false;
			this.fCheckBoxTopRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxTopRight.Location = new System.Drawing.Point(98, 0);
			this.fCheckBoxTopRight.Name = "fCheckBoxTopRight";
			this.fCheckBoxTopRight.Size = new System.Drawing.Size(24, 25);
			this.fCheckBoxTopRight.TabIndex = 2;
			this.fCheckBoxTopRight.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxTopRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxTopLeft
			// 
			this.fCheckBoxTopLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxTopLeft.AutoCheck = false;
			this.fCheckBoxTopLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxTopLeft.Location = new System.Drawing.Point(0, 0);
			this.fCheckBoxTopLeft.Name = "fCheckBoxTopLeft";
			this.fCheckBoxTopLeft.Size = new System.Drawing.Size(24, 25);
			this.fCheckBoxTopLeft.TabIndex = 0;
			this.fCheckBoxTopLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fCheckBoxTopLeft.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxTopLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxMiddleLeft
			// 
			this.fCheckBoxMiddleLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxMiddleLeft.AutoCheck = false;
			this.fCheckBoxMiddleLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxMiddleLeft.Location = new System.Drawing.Point(0, 32);
			this.fCheckBoxMiddleLeft.Name = "fCheckBoxMiddleLeft";
			this.fCheckBoxMiddleLeft.Size = new System.Drawing.Size(24, 25);
			this.fCheckBoxMiddleLeft.TabIndex = 3;
			this.fCheckBoxMiddleLeft.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxMiddleLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxMiddleCenter
			// 
			this.fCheckBoxMiddleCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.fCheckBoxMiddleCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxMiddleCenter.AutoCheck = false;
			this.fCheckBoxMiddleCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxMiddleCenter.Location = new System.Drawing.Point(32, 32);
			this.fCheckBoxMiddleCenter.Name = "fCheckBoxMiddleCenter";
			this.fCheckBoxMiddleCenter.Size = new System.Drawing.Size(59, 25);
			this.fCheckBoxMiddleCenter.TabIndex = 4;
			this.fCheckBoxMiddleCenter.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxMiddleCenter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxMiddleRight
			// 
			this.fCheckBoxMiddleRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fCheckBoxMiddleRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxMiddleRight.AutoCheck = false;
			this.fCheckBoxMiddleRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxMiddleRight.Location = new System.Drawing.Point(98, 32);
			this.fCheckBoxMiddleRight.Name = "fCheckBoxMiddleRight";
			this.fCheckBoxMiddleRight.Size = new System.Drawing.Size(24, 25);
			this.fCheckBoxMiddleRight.TabIndex = 5;
			this.fCheckBoxMiddleRight.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxMiddleRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxBottomRight
			// 
			this.fCheckBoxBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fCheckBoxBottomRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxBottomRight.AutoCheck = false;
			this.fCheckBoxBottomRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxBottomRight.Location = new System.Drawing.Point(98, 64);
			this.fCheckBoxBottomRight.Name = "fCheckBoxBottomRight";
			this.fCheckBoxBottomRight.Size = new System.Drawing.Size(24, 25);
			this.fCheckBoxBottomRight.TabIndex = 8;
			this.fCheckBoxBottomRight.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxBottomRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxBottomCenter
			// 
			this.fCheckBoxBottomCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.fCheckBoxBottomCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxBottomCenter.AutoCheck = false;
			this.fCheckBoxBottomCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxBottomCenter.Location = new System.Drawing.Point(32, 64);
			this.fCheckBoxBottomCenter.Name = "fCheckBoxBottomCenter";
			this.fCheckBoxBottomCenter.Size = new System.Drawing.Size(59, 25);
			this.fCheckBoxBottomCenter.TabIndex = 7;
			this.fCheckBoxBottomCenter.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxBottomCenter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// fCheckBoxBottomLeft
			// 
			this.fCheckBoxBottomLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.fCheckBoxBottomLeft.AutoCheck = false;
			this.fCheckBoxBottomLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fCheckBoxBottomLeft.Location = new System.Drawing.Point(0, 64);
			this.fCheckBoxBottomLeft.Name = "fCheckBoxBottomLeft";
			this.fCheckBoxBottomLeft.Size = new System.Drawing.Size(24, 25);
			this.fCheckBoxBottomLeft.TabIndex = 6;
			this.fCheckBoxBottomLeft.Click += new System.EventHandler(this.fCheckBox_Click);
			this.fCheckBoxBottomLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			// 
			// ControlContentAlignment
			// 
			this.Controls.Add(this.fCheckBoxTopCenter);
			this.Controls.Add(this.fCheckBoxTopRight);
			this.Controls.Add(this.fCheckBoxTopLeft);
			this.Controls.Add(this.fCheckBoxMiddleLeft);
			this.Controls.Add(this.fCheckBoxMiddleCenter);
			this.Controls.Add(this.fCheckBoxMiddleRight);
			this.Controls.Add(this.fCheckBoxBottomRight);
			this.Controls.Add(this.fCheckBoxBottomCenter);
			this.Controls.Add(this.fCheckBoxBottomLeft);
			this.Name = "ControlContentAlignment";
			this.Size = new System.Drawing.Size(122, 89);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContentAlignmentControl_KeyDown);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Turns a host control into a form-design surface. It hooks mouse events on the host and on each
 * control passed to AddToDesign, so the user can rubber-band select, drag, resize with handles, or
 * draw a rectangle for a new control. A global key spy lets arrow keys nudge or resize the
 * selection. The selection lives in _ctrls. Before each change the old handles are erased by
 * repainting them in the host's back color, and after it new handles are painted with
 * CreateGraphics. Right-to-left hosts mirror X before drawing and hit-testing, and alignment and
 * size-matching helpers act on the current selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;

using System.Drawing.Drawing2D;

using System.Data;
using System.Data.SqlClient;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.Report.DesignCard;


  namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
  #region SELECTING
  /// <summary>
  /// Holds all design-time state for one host control; each instance subscribes to the host's mouse
  /// events and to the static Elegant.Ui.InputSpy.KeyDown.
  /// </summary>
  public class ControlDesignTools
  {
    /// <summary>
    /// Host control: it is painted on, its mouse events drive selection, drawing and resizing, and
    /// SelectedControls returns a list holding only it when nothing is selected.
    /// </summary>
    Control Cr;//Control for tracking 
    /// <summary>
    /// Bounds of each selected control captured at mouse-down; ResizeControl pairs entry i with
    /// _ctrls[i], so both lists must line up, which SetActivePosetions ensures by rebuilding this
    /// one from _ctrls.
    /// </summary>
    List<Rectangle> ActivePostions = new List<Rectangle>();//for activation of TopLeft sizing
    /// <summary>
    /// Handle under the pointer, set by CheckIfUnderDesign and read by ResizeControl on every move
    /// while InResize is true.
    /// </summary>
    IResizeType ResizeType = IResizeType.None;//TopLeft sizing
    int RszControl = -1;
    /// <summary>
    /// Mouse-down point for both the rubber band and a new-control draw; the temporary rectangle is
    /// always spanned between it and the current pointer.
    /// </summary>
    Point StPnt = new Point(0,0);//startPoint for selection
    /// <summary>
    /// Last rectangle drawn during a drag; the next move erases it with ClearPn before drawing the
    /// new one, and mouse-up hit-tests against it or reports it.
    /// </summary>
    Rectangle TmpRc = new Rectangle(0,0,0,0);//tmpRectangle for selection
    /// <summary>
    /// Set by StartDarwControl; the next host mouse-down then starts drawing a new control's
    /// rectangle instead of selecting.
    /// </summary>
    bool _inDrawControl = false;
    /// <summary>
    /// True from the draw's mouse-down until its mouse-up.
    /// </summary>
    bool DrawStarted = false;
    /// <summary>
    /// Reverses the horizontal sense of arrow keys, drags and rubber-band math for right-to-left
    /// layouts; recomputed from the first selected control whenever ControlsSelected fires.
    /// </summary>
    bool IsRght = false;

    /// <summary>
    /// Set on a child's mouse-down and cleared if the pointer moves while moving, so mouse-up turns
    /// only a plain click into a single selection.
    /// </summary>
    bool Clicked = false;//control clicked for selection just after mouseup
    bool InSelection = false;//during selection
    bool InResize = false;//during resize

    /// <summary>
    /// True between a child's mouse-down and mouse-up; nCr_MouseMove reads it to cancel Clicked.
    /// </summary>
    bool _inMoveControl = false;//during control move
    /// <summary>
    /// Pointer position at the start of a resize; ResizeControl measures every step of the drag
    /// from it.
    /// </summary>
    Point MoucePos = new Point(0, 0);
    /// <summary>
    /// Three-pixel eraser for the rubber band or draw rectangle; its color is set to the host's
    /// back color below.
    /// </summary>
    Pen ClearPn;
    Pen DrPen;
    /// <summary>
    /// Hatched four-pixel pen for the frame around each selected control.
    /// </summary>
    Pen SelPen;
    /// <summary>
    /// Twenty pixels wide so one stroke along the bounds covers the frame drawn 4 pixels outside
    /// and the 10-pixel handle squares that reach 8 pixels outside.
    /// </summary>
    Pen ClearPnWide;
    /// <summary>
    /// Dash-dot pen for the rubber band, while DrPen draws a solid three-pixel rectangle for a new
    /// control.
    /// </summary>
    Pen SelectPen;

    /// <summary>
    /// Gates painting in the SelectedControls setter: true once the owning form is shown, or at
    /// once when the host had no form at construction.
    /// </summary>
    bool IsReady = false;
    /// <summary>
    /// Records whether a form was found at construction; the setter forces both flags true when it
    /// was not.
    /// </summary>
    bool FrmFound = false;
    /// <summary>
    /// MainFormType of the designer form, or typeof(object) when the host had no form at
    /// construction.
    /// </summary>
    public Type FormType = null;
    PropertiesForm _frmprp = null;
    /// <summary>
    /// Reads through to the designer form on each access; the cast requires the host's form to be
    /// an XtrDataEntryDesigner.
    /// </summary>
    public string SaveInTable { get { return ((XtrDataEntryDesigner)Cr.FindForm()).SaveInTable; } }
    #region EVENTS

    /// <summary>
    /// ControlsSelected is raised by SetSelControl with the one-item list as sender;
    /// CustomizeChanged after every host or child mouse-up; DrawComplated with the finished
    /// rectangle when a draw ends.
    /// </summary>
    public event EventHandler ControlsSelected;
    public event EventHandler CustomizeChanged;
    public event EventHandler ControlsAdded;
    public event EventHandler ControlsDeleted;
    public event DrawComplatedEventHandler DrawComplated;
    #endregion    

    #region CONSTRUCTOR
    /// <summary>
    /// Wires the host's mouse events, the key spy and the form's Shown event, then registers each
    /// control already on the host as a main control.
    /// </summary>
    public ControlDesignTools(Control ForCr)
    {
      Cr = ForCr;
      // These self-subscriptions keep the events non-null, which matters because SelectionChanged,
      // CustomizeChanged, DrawComplated and ControlsSelected are raised below without a null
      // check.
      ControlsAdded += new EventHandler(ControlDesignTools_ControlsAdded);
      ControlsDeleted += new EventHandler(ControlDesignTools_ControlsDeleted);
      //SELECTED RECTANGLT PEN
      ClearPn = new Pen(Brushes.Transparent, 3);
      ClearPnWide = new Pen(Brushes.Transparent, 20);
      // The erasers take the host's back color once, here; a later BackColor change leaves them at
      // the old color.
      ClearPnWide.Color = ClearPn.Color = Cr.BackColor;
      DrPen = new Pen(Brushes.Black, 3);
      DrPen.Color = Color.Black;
      SelectPen = new Pen(Brushes.Black);
      SelPen = new Pen(new HatchBrush(HatchStyle.Percent50, ForCr.ForeColor, ForCr.BackColor), 4);
      SelectPen.DashStyle = DashStyle.DashDot;
      
      // Initial right-to-left sense comes from the host; the ControlsSelected handler recomputes
      // it per selection.
      IsRght = Cr.RightToLeft == RightToLeft.Yes;

      Cr.MouseDown += new MouseEventHandler(Cr_MouseDown);
      Cr.MouseMove += new MouseEventHandler(Cr_MouseMove);
      Cr.MouseUp += new MouseEventHandler(Cr_MouseUp);
      DrawComplated += new DrawComplatedEventHandler(XtrDataEntryDesigner_DrawComplated);
      CustomizeChanged += new EventHandler(ControlDesignTools_CustomizeChanged);
      // The spy's event is static, so the handler is removed when the host is disposed; otherwise
      // the static event would keep this instance reachable and keep handling keys.
      Elegant.Ui.InputSpy.KeyDown += new EventHandler<Elegant.Ui.InputSpyKeyEventArgs>(InputSpy_KeyDown);
      Cr.Disposed += new EventHandler(delegate(object sender, EventArgs e)
      {
        Elegant.Ui.InputSpy.KeyDown -= new EventHandler<Elegant.Ui.InputSpyKeyEventArgs>(InputSpy_KeyDown);
      });
      SelectionChanged += new EventHandler(ConrtrolDesignTools_SelectionChanged);
      // Painting waits for the form's Shown event; a host with no form is ready immediately.
      Form Frm = Cr.FindForm();
      if (Frm != null)
      {
        Frm.Shown += new EventHandler(Cr_Shown);
        FrmFound = true;
      }
      else
      {
        IsReady = true;
      }
      FormType = Frm != null ? ((XtrDataEntryDesigner)Frm).MainFormType : typeof(object);
      ControlsSelected += new EventHandler(ControlDesignTools_ControlsSelected);
      // Controls already on the host go in with MainCr true: they join MainConctrols, are not
      // added to the host again, and DeleteSelection skips them.
      foreach (Control c in Cr.Controls)
      {
        AddToDesign(c, true);
      }
      
    }

    /// <summary>
    /// Recomputes IsRght from the first selected control: if SpFun.NoText is true for its parent,
    /// the control's own RightToLeft decides; otherwise the parent must also carry the form's name.
    /// </summary>
    private void ControlDesignTools_ControlsSelected(object sender, EventArgs e)
    {
      if (SelectedControls.Count > 0)
      {
        if (SpFun.NoText(SelectedControls[0].Parent)) IsRght = SelectedControls[0].RightToLeft == RightToLeft.Yes;
        else IsRght = SelectedControls[0].Parent.Name == SelectedControls[0].FindForm().Name && SelectedControls[0].RightToLeft == RightToLeft.Yes;
      }
    }

    private void ControlDesignTools_ControlsDeleted(object sender, EventArgs e)
    {
    }

    private void ControlDesignTools_ControlsAdded(object sender, EventArgs e)
    {
    }
    
    private void Cr_Shown(object sender, EventArgs e)
    {
      IsReady = true;
    }

    private void ControlDesignTools_CustomizeChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// While the assigned properties form reports InEdit, InputSpy_KeyDown returns at once and the
    /// selection is not moved.
    /// </summary>
    public PropertiesForm PropertiesForm
    {
      get
      {
        return _frmprp;
      }
      set
      {
        _frmprp = value;
      }
    }

    #endregion

    #region KEY EVENTS
    /// <summary>
    /// Arrow keys move the selection one pixel, or with Shift change its size. Example: with IsRght
    /// false, Right moves each control 1 to the right, while Shift+Right widens it by 1. Handles
    /// are erased before and redrawn after, so no stale outline remains.
    /// </summary>
    void InputSpy_KeyDown(object sender, Elegant.Ui.InputSpyKeyEventArgs e)
    {
      if (_frmprp != null && _frmprp.InEdit) return;
      switch (e.KeyValue)
      {
        case 46://Del
          break;
        case 37://Left
          CleanSellection();
          foreach (Control c in _ctrls)
          {
            if(e.Shift)
            {
              // With IsRght the horizontal sense is reversed, matching the mirrored X used when
              // drawing.
              if(IsRght) c.Width+=1;
              else c.Width-=1;
            }
            else
            {
              if (IsRght) c.Left += 1;
              else c.Left -= 1;
            }
          }
          ShowSellection();
          break;
        case 38://Up
          CleanSellection();
          foreach (Control c in _ctrls)
          {
            if (e.Shift)
              c.Height -= 1;
            else
              c.Top -= 1;
          }
          ShowSellection();
          break;
        case 39://Right
          CleanSellection();
          foreach (Control c in _ctrls)
          {
            if (e.Shift)
            {
              if(IsRght) c.Width -= 1;
              else c.Width += 1;
            }
            else
            {
              if (IsRght) c.Left -= 1;
              else c.Left += 1;
            }
          }
          ShowSellection();
          break;
        case 40://Down
          CleanSellection();
          foreach (Control c in _ctrls)
          {
            if (e.Shift)
              c.Height += 1;
            else
              c.Top += 1;
          }
          ShowSellection();
          break;
      }
    }

    /// <summary>
    /// Removes each selected control from its parent except main controls and the host, then clears
    /// the selection. An empty selection reads back as the host alone, so it removes nothing.
    /// </summary>
    public void DeleteSelection()
    {
      for (int i = 0; i < SelectedControls.Count;i++ )
      {
        Control Fcr = SelectedControls[i];
        if (!IsMainCr(Fcr) && Fcr != Cr)
        {
          if (Fcr.Parent != null)
            Fcr.Parent.Controls.Remove(Fcr);
        }
      }
      ClearSelControl();
    }    
    #endregion

    #region :SELECTION PROPERTIES
    void ConrtrolDesignTools_SelectionChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Raised with this from the setter, with the pressed control from a child's mouse-down, and
    /// with a null sender from host mouse-up and CheckSelectionForControl.
    /// </summary>
    public event EventHandler SelectionChanged;
    /// <summary>
    /// Backing list of the selection; members that read it directly can see it empty, while
    /// SelectedControls never returns an empty list.
    /// </summary>
    List<Control> _ctrls = new List<Control>();
    public List<Control> SelectedControls
    {
      get
      {
        // The replacement list holding only the host is stored, so after a read of an empty
        // selection _ctrls contains the host.
        if (_ctrls.Count < 1) _ctrls = new List<Control>(new Control[] { Cr });
        return _ctrls;
      }
      // Erases handles around the old selection, swaps in the new list, raises SelectionChanged,
      // then paints handles around the new one; painting waits for IsReady and graphics failures
      // are ignored.
      set
      {
        if (!FrmFound) IsReady = FrmFound = true;
        if (IsReady)
        {
          try
          {
            ClearSellectionRc(Cr.CreateGraphics());
          }
          catch
          {
          }
        }
        // The caller's list is stored by reference, so later changes to that list change the
        // selection.
        _ctrls = value;
        SelectionChanged(this, null);
        if (IsReady)
        {
          try
          {
            DrawSelectionBox(Cr.CreateGraphics());
          }
          catch
          {
          }
        }
      }
    }    
    #endregion

    #region ReDRWING
    /// <summary>
    /// Paints over each selected control's bounds with the wide back-color pen. For a right-to-left
    /// host X is mirrored as Width - (X + Width + 17), the same offset DrawSelectionBox uses.
    /// Example: host 500, X 40, width 100 gives 343.
    /// </summary>
    private void ClearSellectionRc(Graphics Gf)
    {
      Rectangle OldRc = new Rectangle();
      foreach (Control c in _ctrls)
      {
        OldRc = c.Bounds;
        if (Cr.RightToLeft == RightToLeft.Yes)
          OldRc.X = Cr.Width - (OldRc.X + OldRc.Width + 17);
        Gf.DrawRectangle(ClearPnWide, OldRc);
      }
    }

    void XtrDataEntryDesigner_DrawComplated(DrawComplatedEventArgs e)
    {
    }

    void Cr_DoubleClick(object sender, EventArgs e)
    {
      Cr.CreateGraphics().FillRectangle(Brushes.Bisque, new Rectangle(100, 100, 100, 100));
    }      

    /// <summary>
    /// Ends the active host gesture. A finished draw erases its rectangle and reports it through
    /// DrawComplated; a rubber band selects every direct child of the host touching TmpRc; a resize
    /// redraws handles and rebuilds matching MainConctrols entries.
    /// </summary>
    void Cr_MouseUp(object sender, MouseEventArgs e)
    {
      if (_inDrawControl)
      {
        _inDrawControl = false;
        if (DrawStarted)
        {
          DrawStarted = false;
          ResitCurser();
          Cr.CreateGraphics().DrawRectangle(ClearPn, TmpRc);
          DrawComplated(new DrawComplatedEventArgs(TmpRc));
        }
      }
      if (InSelection)
      {
        Cr.CreateGraphics().DrawRectangle(ClearPn, TmpRc);
        _ctrls.Clear();
        // Only direct children of the host are tested, so controls inside containers are not
        // picked by the rubber band.
        foreach (Control c in Cr.Controls)
        {
          if (RectangleInSelection(c.Bounds))
            _ctrls.Add(c);
        }
        SelectionChanged(null, null);
        DrawSelectionBox(Cr.CreateGraphics());
        InSelection = false;
      }
      if (InResize)
      {
        InResize = false;
        DrawSelectionBox(Cr.CreateGraphics());
        CheckMainChanged();
      }
      CustomizeChanged(null, null);
    }
      
    /// <summary>
    /// While drawing or rubber-banding, erases the old TmpRc and draws the new one; during a
    /// resize, applies the drag to every selected control; otherwise only updates the cursor over
    /// handles.
    /// </summary>
    void Cr_MouseMove(object sender, MouseEventArgs e)
    {
      if (DrawStarted)
      {
        Graphics Gf = Cr.CreateGraphics();

        Gf.DrawRectangle(ClearPn, TmpRc);
        if (IsRght)
        {
          
          // Right-to-left takes the smaller mirrored X, Width - (X + 13), with absolute width and
          // height. Example: host 400, StPnt.X 100, e.X 160 gives Lft 227 and StLft 287, so X 227
          // and width 60.
          Lft = Cr.Width - (e.X + 13);
          StLft = Cr.Width - (StPnt.X + 13);
          #region Oriantations
          TmpRc = new Rectangle(
                                Lft > StLft ? StLft : Lft,
                                e.Y > StPnt.Y ? StPnt.Y : e.Y,
                                e.X > StPnt.X ? e.X - StPnt.X : StPnt.X - e.X,
                                e.Y > StPnt.Y ? e.Y - StPnt.Y : StPnt.Y - e.Y
                                );
          #endregion
        }
        else
        {
          #region Oriantations
          // Normalizes the drag so any direction yields a positive size: StPnt (50,80) and pointer
          // (20,100) give X 20, Y 80, width 30, height 20.
          TmpRc = new Rectangle(
                                e.X > StPnt.X ? StPnt.X : e.X,
                                e.Y > StPnt.Y ? StPnt.Y : e.Y,
                                e.X > StPnt.X ? e.X - StPnt.X : StPnt.X - e.X,
                                e.Y > StPnt.Y ? e.Y - StPnt.Y : StPnt.Y - e.Y
                                );
          #endregion
        }
        Gf.DrawRectangle(DrPen, TmpRc);
      }
      else if (InSelection)
      {
        Graphics Gf = Cr.CreateGraphics();

        Gf.DrawRectangle(ClearPn, TmpRc);
        if (IsRght)
        {
          
          Lft = Cr.Width - (e.X + 13);
          StLft = Cr.Width - (StPnt.X + 13);
          #region Oriantations
          TmpRc = new Rectangle(
                                Lft > StLft ? StLft : Lft,
                                e.Y > StPnt.Y ? StPnt.Y : e.Y,
                                e.X > StPnt.X ? e.X - StPnt.X : StPnt.X - e.X,
                                e.Y > StPnt.Y ? e.Y - StPnt.Y : StPnt.Y - e.Y
                                );
          #endregion
        }
        else
          #region Orientation
          TmpRc = new Rectangle(
                                e.X > StPnt.X ? StPnt.X : e.X,
                                e.Y > StPnt.Y ? StPnt.Y : e.Y,
                                e.X > StPnt.X ? e.X - StPnt.X : StPnt.X - e.X,
                                e.Y > StPnt.Y ? e.Y - StPnt.Y : StPnt.Y - e.Y
                                );
        #endregion
        Gf.DrawRectangle(SelectPen, TmpRc);
      }
      else if (InResize)
      {
        // ActivePostions[i] must exist for every selected control; it was filled at the resize's
        // mouse-down.
        for (int i = 0; i < _ctrls.Count; i++)
          ResizeControl(ActivePostions[i], _ctrls[i], e.Location);
      }
      else if (!_inDrawControl)
        CheckIfUnderResize(e.Location);
    }

    /// <summary>
    /// Applies the pointer's offset from MoucePos to the bounds saved at mouse-down, so each step
    /// starts from the original rectangle instead of accumulating. NewPnt - (MoucePos - OLDRc) -
    /// OLDRc reduces to NewPnt - MoucePos. Example: Right handle, width 100, pressed at X 300,
    /// pointer at 320 gives width 120.
    /// </summary>
    private void ResizeControl(Rectangle OLDRc, Control FRc, Point NewPnt)
    {
      switch (ResizeType)
      {
        case IResizeType.Top:
          FRc.Top = NewPnt.Y + (OLDRc.Y - MoucePos.Y);
          FRc.Height = OLDRc.Height - (NewPnt.Y - (MoucePos.Y - OLDRc.Y) - OLDRc.Y);
          break;
        case IResizeType.TopLeft:
          FRc.Location = new Point(NewPnt.X + (OLDRc.X - MoucePos.X), NewPnt.Y + (OLDRc.Y - MoucePos.Y));
          FRc.Size = new Size(OLDRc.Width - (NewPnt.X - (MoucePos.X - OLDRc.X) - OLDRc.X),
                             OLDRc.Height - (NewPnt.Y - (MoucePos.Y - OLDRc.Y) - OLDRc.Y));
          break;
        case IResizeType.TopRight:
          FRc.Top = NewPnt.Y + (OLDRc.Y - MoucePos.Y);
          FRc.Size = new Size(OLDRc.Width + (NewPnt.X - (MoucePos.X - OLDRc.X) - OLDRc.X),
                             OLDRc.Height - (NewPnt.Y - (MoucePos.Y - OLDRc.Y) - OLDRc.Y));
          break;
        case IResizeType.Left:
          FRc.Left = NewPnt.X + (OLDRc.X - MoucePos.X);
          FRc.Width = OLDRc.Width - (NewPnt.X - (MoucePos.X - OLDRc.X) - OLDRc.X);
          break;
        case IResizeType.DownLeft:
          FRc.Left = NewPnt.X + (OLDRc.X - MoucePos.X);
          FRc.Size = new Size(OLDRc.Width - (NewPnt.X - (MoucePos.X - OLDRc.X) - OLDRc.X),
                             OLDRc.Height + (NewPnt.Y - (MoucePos.Y - OLDRc.Y) - OLDRc.Y));
          break;
        case IResizeType.Right:
          FRc.Width = OLDRc.Width + (NewPnt.X - (MoucePos.X - OLDRc.X) - OLDRc.X);
          break;
        case IResizeType.Down:
          FRc.Height = OLDRc.Height + (NewPnt.Y - (MoucePos.Y - OLDRc.Y) - OLDRc.Y);
          break;
        case IResizeType.DownRight:
          FRc.Size = new Size(OLDRc.Width + (NewPnt.X - (MoucePos.X - OLDRc.X) - OLDRc.X),
                             OLDRc.Height + (NewPnt.Y - (MoucePos.Y - OLDRc.Y) - OLDRc.Y));
          break;
      }
    }

    /// <summary>
    /// True when a control's bounds touch TmpRc: a corner of either inside the other, or the top
    /// edge of one crossing the left edge of the other, which catches a cross-shaped overlap with
    /// no corner inside. With IsRght the control's X is mirrored as Width - (X + Width).
    /// </summary>
    private bool RectangleInSelection(Rectangle Frc)
    {
      if (IsRght) Frc.X = Cr.Width - (Frc.Width + Frc.X);
      if (PointInRange(Frc.Location, TmpRc)) return true;
      else if (PointInRange(new Point(Frc.X + Frc.Width, Frc.Y), TmpRc)) return true;
      else if (PointInRange(new Point(Frc.X, Frc.Y + Frc.Height), TmpRc)) return true;
      else if (PointInRange(new Point(Frc.X + Frc.Width, Frc.Y + Frc.Height), TmpRc)) return true;

      else if (PointInRange(TmpRc.Location, Frc)) return true;
      else if (PointInRange(new Point(TmpRc.X + TmpRc.Width, TmpRc.Y), Frc)) return true;
      else if (PointInRange(new Point(TmpRc.X, TmpRc.Y + TmpRc.Height), Frc)) return true;
      else if (PointInRange(new Point(TmpRc.X + TmpRc.Width, TmpRc.Y + TmpRc.Height), Frc)) return true;

      else if (LinesIntersecting(new ILine(Frc.Location, Frc.Width), new ILine(TmpRc.Location, TmpRc.Height))) return true;
      else if (LinesIntersecting(new ILine(TmpRc.Location, TmpRc.Width), new ILine(Frc.Location, Frc.Height))) return true;
      return false;
    }

    /// <summary>
    /// LnX is read as a horizontal segment and LnY as a vertical one, each starting at Point1 with
    /// Length; they cross when each one's fixed coordinate lies within the other's span, ends
    /// included.
    /// </summary>
    private bool LinesIntersecting(ILine LnX, ILine LnY)
    {
      if (LnY.Point1.Y <= LnX.Point1.Y && LnY.Point1.Y + LnY.Length >= LnX.Point1.Y)//Y line X intersects with Y line
        if (LnX.Point1.X <= LnY.Point1.X && LnX.Point1.X + LnX.Length >= LnY.Point1.X)//X line X intersects with Y line
          return true;

      return false;
    }  
 
    /// <summary>
    /// The right edge is excluded but the bottom edge included: a point at X + Width is outside,
    /// one at Y + Height inside.
    /// </summary>
    private bool PointInRange(Point Pnt, Rectangle Rng)
    {
      if (Pnt.X >= Rng.X && Pnt.X < Rng.X + Rng.Width)
        if (Pnt.Y >= Rng.Y && Pnt.Y <= Rng.Y + Rng.Height)
          return true;
      return false;
    }

    #endregion


    /// <summary>
    /// Cross cursor while a draw is pending, default otherwise.
    /// </summary>
    private void ResitCurser()
    {
      if (_inDrawControl)
        Cr.Cursor = Cursors.Cross;
      else
        Cr.Cursor = Cursors.Default;
    }

    /// <summary>
    /// A pending draw clears the selection and anchors StPnt. Otherwise old handles are erased and
    /// the pointer is hit-tested against them: on a handle a resize starts from the current bounds,
    /// elsewhere the selection is cleared and a rubber band begins.
    /// </summary>
    void Cr_MouseDown(object sender, MouseEventArgs e)
    {
      if (_inDrawControl)
      {
        ClearSelControl();
        StPnt = e.Location;
        DrawStarted = true;
      }
      else
      {
        if (!InResize)
        {
          ClearSellectionRc(Cr.CreateGraphics());
          InResize = CheckIfUnderResize(e.Location);
          if (InResize)
          {
            MoucePos = e.Location;
            SetActivePosetions(true);
          }
          else
          {
            ClearSelControl();
            StPnt = e.Location;
            InSelection = true;
          }
        }
      }
    }

    /// <summary>
    /// Snapshots bounds in selection order at each mouse-down that can start a resize or move,
    /// giving ResizeControl a fresh baseline; false does nothing.
    /// </summary>
    private void SetActivePosetions(bool ForResize)
    {
      if (ForResize)
      {
        ActivePostions.Clear();
        for (int i = 0; i < _ctrls.Count; i++)
        {
          ActivePostions.Add(_ctrls[i].Bounds);
        }
      }
    }

    /// <summary>
    /// Arms draw mode; mouse-up after the drawn rectangle reports it through DrawComplated and
    /// leaves draw mode.
    /// </summary>
    public void StartDarwControl()
    {
      _inDrawControl = true;
      Cr.Cursor = Cursors.Cross;
    }

    #region   ADD CONTROLS TO CONTROLS
    /// <summary>
    /// Copies the host's RightToLeft into the new control; when Yes, Left is mirrored as host width
    /// - (Left + Width + 13), e.g. host 600, Left 50, Width 120 gives 417. The control is then
    /// hooked, added to the host and selected.
    /// </summary>
    public void AddControl(Control nCr)
    {
      if ((nCr.RightToLeft = Cr.RightToLeft) == RightToLeft.Yes)
      {
        nCr.Left = Cr.Width - (nCr.Left + nCr.Width + 13);
      }
      AddToDesign(nCr, Cr, false);
      SetSelControl(nCr);
    }

    /// <summary>
    /// Hooks design handlers on nCr without listing it as a main control; LockedForDelete true
    /// skips adding it to MnCr.
    /// </summary>
    public void AddToDesign(Control nCr, Control MnCr, bool LockedForDelete)
    {
      AddToDesign(nCr, false);
      if(!LockedForDelete) MnCr.Controls.Add(nCr);
    }

    /// <summary>
    /// Each control gets named handlers for selection and click tracking and anonymous ones from
    /// SetControlMouseDown/Up/Move for dragging and reparenting; Dsn_MouseDown is subscribed first,
    /// so it runs before the drag handler.
    /// </summary>
    private void AddToDesign(Control nCr, bool MainCr)
    {
      if(MainCr)
        MainConctrols.Add(new DesignControl(nCr));
      nCr.MouseDown += new MouseEventHandler(Dsn_MouseDown);
      nCr.MouseUp += new MouseEventHandler(Dns_MouseUp);
      nCr.MouseMove += new MouseEventHandler(nCr_MouseMove);
      // A DesignGridBox can report an inner control; that control is reparented into the grid box
      // and selected alone.
      if (nCr is DesignGridBox)
      {
        ((DesignGridBox)nCr).ControlSelected += new EventHandler(delegate(object sender, EventArgs e)
        {
          Control ctrl = (Control)sender;
          ctrl.Parent = nCr;
          SetSelControl(ctrl);
        });
      }
      SetControlMouseDown(nCr);      
      if(nCr is ObdavoSplitContainer)
      {
        // The cast picks the overload that walks both panels; the Control overload just above
        // hooks only the container itself.
        SetControlMouseDown((ObdavoSplitContainer)nCr);
      }
      SetControlMouseUp(nCr);
      SetControlMouseMove(nCr);
    }

    /// <summary>
    /// Hooks the controls currently in each panel, one level deep; their own children are not
    /// visited.
    /// </summary>
    private void SetControlMouseDown(ObdavoSplitContainer sPr)
    {
      foreach (Control c in sPr.Panel1.Controls)
      {
        c.MouseDown += new MouseEventHandler(Dsn_MouseDown);
        c.MouseUp += new MouseEventHandler(Dns_MouseUp);
        c.MouseMove += new MouseEventHandler(nCr_MouseMove);
        SetControlMouseDown(c);
        SetControlMouseUp(c);
        SetControlMouseMove(c);
        
      }
      foreach (Control c in sPr.Panel2.Controls)
      {
        c.MouseDown += new MouseEventHandler(Dsn_MouseDown);
        c.MouseUp += new MouseEventHandler(Dns_MouseUp);
        c.MouseMove += new MouseEventHandler(nCr_MouseMove);
        SetControlMouseDown(c);
        SetControlMouseUp(c);
        SetControlMouseMove(c);
      }
    }

    /// <summary>
    /// On release, tries to drop the control into an enclosing group box, ends the drag and
    /// releases mouse capture.
    /// </summary>
    private void SetControlMouseUp(Control nCr)
    {
      nCr.MouseUp += new MouseEventHandler(delegate(object sender, MouseEventArgs e)
      {
        SetParent(nCr);
        Dragging = false;
        nCr.Capture = false;
      });
    }

    /// <summary>
    /// While dragging, moves every selected control by the pointer's offset from DragStart. Offsets
    /// are in the pressed control's coordinates and that control moves with the pointer, so each
    /// step adds only the new movement. Steps with e.X not positive, or with DragStart.X - e.X +
    /// width at or past the host width, are skipped.
    /// </summary>
    private void SetControlMouseMove(Control nCr)
    {
      nCr.MouseMove += new MouseEventHandler(delegate(object sender, MouseEventArgs e)
      {
        if (Dragging && e.X > 0 && DragStart.X - e.X + nCr.Width < Cr.Width)
        {
          bool MainCr = IsMainCr(CrToMove);
          foreach (Control c in _ctrls)
          {
            // Right-to-left reverses X, except when the pressed control is a main control.
            if (IsRght && !MainCr)
              c.Location = new Point(c.Location.X - (e.X - DragStart.X), c.Location.Y + (e.Y - DragStart.Y));
            else
              c.Location = new Point(c.Location.X + (e.X - DragStart.X), c.Location.Y + (e.Y - DragStart.Y));
          }
        }
      });
    }

    /// <summary>
    /// Starts a drag and captures the mouse; if the control is not already selected, it becomes the
    /// only selection.
    /// </summary>
    private void SetControlMouseDown(Control nCr)
    {
      nCr.MouseDown += new MouseEventHandler(delegate(object sender, MouseEventArgs e)
      {
        Dragging = true;
        DragStart = new Point(e.X, e.Y);
        nCr.Capture = true;
        foreach (Control c in SelectedControls)
        {
          // Match is by Name, so two controls with one name count as the same.
          if (c.Name == nCr.Name)
            return;
        }
        // The getter returns the live list, so Clear and Add edit _ctrls in place without the
        // setter's erase and repaint.
        SelectedControls.Clear();
        SelectedControls.Add(nCr);
        SelectionChanged(nCr, null);
      });
    }
    #endregion

    /// <summary>
    /// The parameter shadows the host field, so Cr here is the released control. It moves into each
    /// visible group box that strictly encloses it on screen; since GetGroups lists outer boxes
    /// before inner ones, nested boxes leave it in the innermost. Pn stays valid because each move
    /// keeps the same screen position. It never moves a control back to the host.
    /// </summary>
    private void SetParent(Control Cr)
    {
      List<Control> Groups = GetGroups(Cr.FindForm());
      Point Pn = Cr.PointToScreen(new Point(0, 0));
      foreach (Control c in Groups)
      {
        if (Cr.Parent != c)
        {
          Point PrntPn = c.PointToScreen(new Point(0, 0));
          if (Pn.X > PrntPn.X && Pn.Y > PrntPn.Y && Cr.Width + Pn.X < c.Width + PrntPn.X && Cr.Height + Pn.Y < c.Height + PrntPn.Y)
          {
            Cr.Location = new Point(Pn.X - PrntPn.X, Pn.Y - PrntPn.Y);
            c.Controls.Add(Cr);
          }
        }
      }
    }

    /// <summary>
    /// Collects visible ObdavoGroupBox controls depth-first, each parent before its children; an
    /// invisible control hides its whole subtree.
    /// </summary>
    private List<Control> GetGroups(Control Cr)
    {
      List<Control> GR = new List<Control>();
      if (Cr.Visible)
      {
        if (Cr is ObdavoGroupBox) GR.Add(Cr);
        foreach (Control c in Cr.Controls)
        {
          List<Control> CGR = GetGroups(c);
          if (CGR.Count > 0)
          {
            foreach (Control f in CGR) GR.Add(f);
          }
        }
      }
      return GR;
    }

    public int ExtraTop = 0;
    /// <summary>
    /// Set on a child's mouse-down and cleared on its mouse-up; every child's move handler reads
    /// it.
    /// </summary>
    bool Dragging = false;
    public List<DesignControl> MainConctrols = new List<DesignControl>();
    /// <summary>
    /// Pointer position at mouse-down, in the pressed control's coordinates.
    /// </summary>
    Point DragStart = Point.Empty;
    /// <summary>
    /// Last child pressed, set in Dsn_MouseDown.
    /// </summary>
    Control CrToMove = null;
    /// <summary>
    /// Matches by Name against MainConctrols; null is never main.
    /// </summary>
    private bool IsMainCr(Control FRc)
    {
      if (FRc != null)
      {
        foreach (DesignControl dcr in MainConctrols)
          if (dcr.CrName == FRc.Name) return true;
      }
      return false;
    }

    /// <summary>
    /// Clicked is cleared only when both X and Y differ from MoucePos while _inMoveControl is set;
    /// otherwise the cursor is reset.
    /// </summary>
    void nCr_MouseMove(object sender, MouseEventArgs e)
    {
      if (_inMoveControl && e.Location.Y != MoucePos.Y && e.Location.X != MoucePos.X)
      {
        Clicked = false;
      }
      else
        ResitCurser();
    }

    
    /// <summary>
    /// Ends a child press: if Clicked survived, that control becomes the only selection; matching
    /// MainConctrols entries are rebuilt, handles redrawn, CustomizeChanged raised and focus
    /// returned to the host, ignoring failures.
    /// </summary>
    void Dns_MouseUp(object sender, MouseEventArgs e)
    {
      _inMoveControl = false;
      if (Clicked)
      {
        Clicked = false;
        SetSelControl((Control)sender);
      }
      CheckMainChanged();
      try
      {
        DrawSelectionBox(Cr.CreateGraphics());
        CustomizeChanged(null, null);
        Cr.Select();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Each selected control whose name matches a main entry gets that entry replaced by a new
    /// DesignControl built from the same control with true.
    /// </summary>
    private void CheckMainChanged()
    {
      foreach (Control c in _ctrls)
      {
        for (int i = 0; i < MainConctrols.Count; i++)
        {
          if (MainConctrols[i].CrName == c.Name)
            MainConctrols[i] = new DesignControl(MainConctrols[i].Control, true);
        }
      }
    }
    
    /// <summary>
    /// Goes through the setter so handles are repainted, then raises ControlsSelected with the
    /// one-item list as sender.
    /// </summary>
    public void SetSelControl(Control FCR)
    {
      List<Control> SlRc = new List<Control>();
      SlRc.Add(FCR);
      SelectedControls = SlRc;

      ControlsSelected(SlRc, null);
    }
    
    /// <summary>
    /// Lets each selected DesignGridBox drop its focus, then stores an empty list, which
    /// SelectedControls reports as the host.
    /// </summary>
    public void ClearSelControl()
    {
      foreach (Control c in SelectedControls) RemoveControlFromSelection(c);
      List<Control> SlRc = new List<Control>();
      SelectedControls = SlRc;
    }

    private void RemoveControlFromSelection(Control Sr)
    {
      if (Sr is DesignGridBox)
      {
        ((DesignGridBox)Sr).SetLostFocus();
      }
    }

    private bool InSelectedControls(Control FRc)
    {
      foreach (Control c in _ctrls)
      {
        if (c.Name == FRc.Name)
          return true;
      }
      return false;
    }

    /// <summary>
    /// A press on an already selected control keeps a multi-selection, so the drag moves all of
    /// them; a press elsewhere replaces the selection in place without the setter's repaint.
    /// </summary>
    private void CheckSelectionForControl(Control Frc)
    {      
      if (!InSelectedControls(Frc))
      {
        _ctrls.Clear();
        _ctrls.Add(Frc);
        SelectionChanged(null, null);
      }
    }
    
    /// <summary>
    /// Prepares a move: erases handles, records the pressed control, makes sure it is selected,
    /// snapshots bounds and arms Clicked; failures are ignored.
    /// </summary>
    void Dsn_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        ClearSellectionRc(Cr.CreateGraphics());
        CrToMove = (Control)sender;
        CheckSelectionForControl(CrToMove);
        SetActivePosetions(true);
        _inMoveControl = true;
        Clicked = true;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Lets other code run the same press handling as a click on a child.
    /// </summary>
    public void AffectMouseDown(object sender, MouseEventArgs e)
    {
      Dsn_MouseDown(sender, e);
    }
    
    /// <summary>
    /// Erase helper; callers call it before changing bounds so the eraser covers the old positions,
    /// then call ShowSellection afterwards.
    /// </summary>
    public void CleanSellection()
    {
      try
      {
        Graphics Gf = Cr.CreateGraphics();
        ClearSellectionRc(Gf);
      }
      catch
      {
      }
    }

    public void ShowSellection()
    {
      try
      {
        Graphics Gf = Cr.CreateGraphics();
        DrawSelectionBox(Gf);
      }
      catch
      {
      }
    }
    
    /// <summary>
    /// When false, DrawSelectionBox draws nothing, though erasing still runs.
    /// </summary>
    public bool AllowSelectionRectangle = true;
    private void DrawSelectionBox(Graphics Gf)
    {
      if (!AllowSelectionRectangle) return;
      Rectangle OldRc = new Rectangle();
      // Every handle repaint also focuses the first selected control.
      if (_ctrls.Count > 0) _ctrls[0].Select();
      foreach (Control c in _ctrls)
      {
        OldRc = c.Bounds;
        if (Cr.RightToLeft == RightToLeft.Yes)
          OldRc.X = Cr.Width - (OldRc.X + OldRc.Width + 17);
        DrawBox(OldRc, Gf);
      }
    }

    /// <summary>
    /// Frames the bounds 4 pixels outside and fills eight 10-pixel squares: the corners and each
    /// side's middle, where Dcc centers a square on the edge. Example: a 100-wide control gives a
    /// 108-wide frame and Dcc 49.
    /// </summary>
    private void DrawBox(Rectangle Rc, Graphics Gf)
    {
      Rectangle Rc1 = new Rectangle(Rc.Left - 4, Rc.Top - 4, Rc.Width + 8, Rc.Height + 8);
      int Dcc = (Rc1.Width / 2) - 5;
      Gf.DrawRectangle(SelPen, Rc1);
      Gf.FillRectangle(Brushes.Black, Rc1.X - 4, Rc1.Y - 4, 10, 10);
      Gf.FillRectangle(Brushes.Black, Rc1.X + Dcc, Rc1.Y - 4, 10, 10);
      Gf.FillRectangle(Brushes.Black, Rc1.X + Rc1.Width - 6, Rc1.Y - 4, 10, 10);
      Gf.FillRectangle(Brushes.Black, Rc1.X - 4, Rc1.Y + Rc1.Height - 6, 10, 10);
      Gf.FillRectangle(Brushes.Black, Rc1.X + Dcc, Rc1.Y + Rc1.Height - 6, 10, 10);
      Gf.FillRectangle(Brushes.Black, Rc1.X + Rc1.Width - 6, Rc1.Y + Rc1.Height - 6, 10, 10);
      Dcc = (Rc1.Height / 2) - 5;
      Gf.FillRectangle(Brushes.Black, Rc1.X - 4, Rc1.Y + Dcc, 10, 10);
      Gf.FillRectangle(Brushes.Black, Rc1.X + Rc1.Width - 6, Rc1.Y + Dcc, 10, 10);
    }
    
    /// <summary>
    /// Handle hit area: Bounds grown by 5 on each side, with no right-to-left mirroring.
    /// </summary>
    private Rectangle RoundRc(Control FRc)
    {
      Rectangle Rc = FRc.Bounds;

      return new Rectangle(Rc.Left - 5, Rc.Top - 5, Rc.Width + 10, Rc.Height + 10);
    }

    int Lft = 0;
    int StLft = 0;
    /// <summary>
    /// True as soon as the point lies in any selected control's grown area; CheckIfUnderDesign also
    /// sets ResizeType and the cursor. A point inside but off every handle still returns true and
    /// leaves ResizeType unchanged.
    /// </summary>
    private bool CheckIfUnderResize(Point Pnt)
    {
      for (int i = 0; i < _ctrls.Count; i++)
      {

        if (CheckIfUnderDesign(Pnt, RoundRc(_ctrls[i])))
        {
          return true;
        }
      }
      ResitCurser();
      RszControl = -1;
      return false;
    }

    /// <summary>
    /// Tests zones in order. Corners are 5 pixels at top and left and 10 toward right and bottom;
    /// RAX and RAY locate a 10-pixel window centered on each side. Example: Rc at X 0, 110 wide,
    /// point X 52 gives RAX 2, within 0..10, so near the top it is Top.
    /// </summary>
    private bool CheckIfUnderDesign(Point Pnt, Rectangle Rc)
    {
      if (Pnt.X >= Rc.X && Pnt.X <= Rc.X + Rc.Width)
        if (Pnt.Y >= Rc.Y && Pnt.Y <= Rc.Y + Rc.Height)
        {
          int RAX = Pnt.X - Rc.X - ((Rc.Width / 2) - 5);
          int RAY = Pnt.Y - Rc.Y - ((Rc.Height / 2) - 5);
          if (Pnt.X <= Rc.X + 5 && Pnt.Y <= Rc.Y + 5)
          {//TopLeft
            ResizeType = IResizeType.TopLeft;
            // Under IsRght the diagonal cursors swap, matching the mirrored layout.
            if (IsRght)
              Cr.Cursor = Cursors.SizeNESW;
            else
              Cr.Cursor = Cursors.SizeNWSE;
          }
          else if (RAX >= 0 && RAX <= 10 && Pnt.Y <= Rc.Y + 5)
          {//Top
            ResizeType = IResizeType.Top;
            Cr.Cursor = Cursors.SizeNS;
          }
          else if (Pnt.X >= Rc.X + Rc.Width - 10 && Pnt.Y <= Rc.Y + 5)
          {//TopRight
            ResizeType = IResizeType.TopRight;
            if (IsRght)
              Cr.Cursor = Cursors.SizeNWSE;
            else
              Cr.Cursor = Cursors.SizeNESW;
          }
          else if (RAY >= 0 && RAY <= 10 && Pnt.X <= Rc.X + 5)
          {//Left
            ResizeType = IResizeType.Left;
            Cr.Cursor = Cursors.SizeWE;
          }
          else if (RAY >= 0 && RAY <= 10 && Pnt.X <= Rc.X + Rc.Width)
          {//Right
            ResizeType = IResizeType.Right;
            Cr.Cursor = Cursors.SizeWE;
          }
          else if (Pnt.X <= Rc.X + 5 && Pnt.Y <= Rc.Y + Rc.Height && Pnt.Y >= Rc.Y + Rc.Height - 10)
          {//DownLEFT
            ResizeType = IResizeType.DownLeft;
            if (IsRght)
              Cr.Cursor = Cursors.SizeNWSE;
            else
              Cr.Cursor = Cursors.SizeNESW;
          }
          else if (RAX >= 0 && RAX <= 10 && Pnt.Y >= Rc.Y + Rc.Height - 5)
          {//Down
            ResizeType = IResizeType.Down;
            Cr.Cursor = Cursors.SizeNS;
          }
          else if (Pnt.X >= Rc.X + Rc.Width - 10 && Pnt.Y >= Rc.Y + Rc.Height - 5)
          {//DownRight
            ResizeType = IResizeType.DownRight;
            if (IsRght)
              Cr.Cursor = Cursors.SizeNESW;
            else
              Cr.Cursor = Cursors.SizeNWSE;
          }
          return true;
        }
      return false;
    }

    #region SIZE CORRECTION BAR
    #region ALIGNMENTS

    /// <summary>
    /// Moves every selected control to the smallest Left among them, searching from the host width.
    /// </summary>
    public void AlignLeft()
    {
      CleanSellection();
      int LT = Cr.Width;
      foreach (Control c in _ctrls)
        if (c.Left < LT)
          LT = c.Left;
      foreach (Control c in _ctrls)
        c.Left = LT;
      ShowSellection();
    }

    /// <summary>
    /// Lines up right edges at the largest Left + Width; controls ending at 200 and 250 both end at
    /// 250.
    /// </summary>
    public void AlignRight()
    {
      CleanSellection();
      int LT = 0;
      foreach (Control c in _ctrls)
        if (c.Left + c.Width > LT)
          LT = c.Left + c.Width;
      foreach (Control c in _ctrls)
        c.Left = LT - c.Width;
      ShowSellection();
    }

    /// <summary>
    /// Moves every selected control to the smallest Top among them, searching from the host height.
    /// </summary>
    public void AlignTop()
    {
      CleanSellection();
      int LT = Cr.Height;
      foreach (Control c in _ctrls)
        if (c.Top < LT)
          LT = c.Top;
      foreach (Control c in _ctrls)
        c.Top = LT;
      ShowSellection();
    }

    /// <summary>
    /// Lines up bottom edges at the largest Top + Height.
    /// </summary>
    public void AlignBottom()
    {
      CleanSellection();
      int LT = 0;
      foreach (Control c in _ctrls)
        if (c.Top + c.Height > LT)
          LT = c.Top + c.Height;
      foreach (Control c in _ctrls)
        c.Top = LT - c.Height;
      ShowSellection();
    }
    #endregion

    #region SIZE SIZE

    /// <summary>
    /// Gives every selected control the tallest height among them.
    /// </summary>
    public void SetHeightUp()
    {
      CleanSellection();
      int LT = 0;
      foreach (Control c in _ctrls)
        if (LT < c.Height)
          LT = c.Height;
      foreach (Control c in _ctrls)
        c.Height = LT;
      ShowSellection();
    }

    /// <summary>
    /// NotSet leaves that direction unchanged; only the five listed design types are set, and other
    /// controls are skipped.
    /// </summary>
    public void SetAnchor(spControlAnchor AnchrV, spControlAnchor AnchrH)
    {
      foreach (Control c in _ctrls)
      {

        if (c is DesignCheckBox)
        {
          if (AnchrV != spControlAnchor.NotSet)
            ((DesignCheckBox)c).AnchorVertical = AnchrV;
          if (AnchrH != spControlAnchor.NotSet)
            ((DesignCheckBox)c).AnchorHorizontal = AnchrH;
        }
        else if (c is DesignComboControl)
        {
          if (AnchrV != spControlAnchor.NotSet)
            ((DesignComboControl)c).AnchorVertical = AnchrV;
          if (AnchrH != spControlAnchor.NotSet)
            ((DesignComboControl)c).AnchorHorizontal = AnchrH;
        }
        else if (c is DesignFindBox)
        {
          if (AnchrV != spControlAnchor.NotSet)
            ((DesignFindBox)c).AnchorVertical = AnchrV;
          if (AnchrH != spControlAnchor.NotSet)
            ((DesignFindBox)c).AnchorHorizontal = AnchrH;
        }
        else if (c is DesignGridBox)
        {
          if (AnchrV != spControlAnchor.NotSet)
            ((DesignGridBox)c).AnchorVertical = AnchrV;
          if (AnchrH != spControlAnchor.NotSet)
            ((DesignGridBox)c).AnchorHorizontal = AnchrH;
        }
        else if (c is DesignTextBox)
        {
          if (AnchrV != spControlAnchor.NotSet)
            ((DesignTextBox)c).AnchorVertical = AnchrV;
          if (AnchrH != spControlAnchor.NotSet)
            ((DesignTextBox)c).AnchorHorizontal = AnchrH;
        }
      }
    }

    /// <summary>
    /// Gives every selected control the widest width among them.
    /// </summary>
    public void SetWidthUp()
    {
      CleanSellection();
      int LT = 0;
      foreach (Control c in _ctrls)
        if (LT < c.Width)
          LT = c.Width;
      foreach (Control c in _ctrls)
        c.Width = LT;
      ShowSellection();
    }

    /// <summary>
    /// Gives every selected control the smallest height among them; the search starts from the host
    /// height.
    /// </summary>
    public void SetHeightDown()
    {
      CleanSellection();
      int LT = Cr.Height;
      foreach (Control c in _ctrls)
        if (LT > c.Height)
          LT = c.Height;
      foreach (Control c in _ctrls)
        c.Height = LT;
      ShowSellection();
    }

    /// <summary>
    /// Gives every selected control the smallest width among them; the search starts from the host
    /// width.
    /// </summary>
    public void SetWidthDown()
    {
      CleanSellection();
      int LT = Cr.Width;
      foreach (Control c in _ctrls)
        if (LT > c.Width)
          LT = c.Width;
      foreach (Control c in _ctrls)
        c.Width = LT;
      ShowSellection();
    }
    #endregion

    #endregion

  }
  #endregion
}

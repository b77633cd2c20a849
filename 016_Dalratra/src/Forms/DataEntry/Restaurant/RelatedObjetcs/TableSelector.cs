/*
 * A hall table tile that colours itself by its state. Setting CurrentState picks the glass colour
 * and sets the normal, mouse-enter and current opacity to one value, so hovering does not change a
 * tile's look. For the single-bill state the colour can come from the policy type of the record in
 * Tag. The form behind MyFrm is created on first access and reused afterwards.
 */
namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using Dalratra.Classes;
    using Dalratra.Forms.DataEntry.Custumize.Tools;
    using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
    using Dalratra.Forms.DataEntry.Service.Components;

    public class TableSelector : ItemSelector
    {
        private Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.TableState _cuTp;
        private FrmRestaurantTablesView _frm;
        private string Gd;
        private int MainID;

        /// <summary>
        /// This constructor leaves Gd and MainID unset and does not hook MouseUp; only the
        /// two-argument constructor does.
        /// </summary>
        public TableSelector()
        {
            this._cuTp = Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.TableState.Normal;
        }

        public TableSelector(string _gd, int _mainID)
        {
            this._cuTp = Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.TableState.Normal;
            this.Gd = _gd;
            this.MainID = _mainID;
            this.MouseUp += new MouseEventHandler(this.TableSelector_MouseUp);
        }

        /// <summary>
        /// The form is created on first access and reused on every later access.
        /// </summary>
        private FrmRestaurantTablesView MyFrm
        {
            get
            {
                if (this._frm == null)
                {
                    this._frm = new FrmRestaurantTablesView();
                }
                return this._frm;
            }
        }

        public Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.TableState CurrentState
        {
            get
            {
                return this._cuTp;
            }
            set
            {
                int num;
                this._cuTp = value;
                switch (this._cuTp)
                {
                    case Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.TableState.WithBill:
                        // Zero means no policy colour was found, which falls back to dark green.
                        int color = 0;
                        if (this.Tag is TBReader)
                        {
                            // The reader in Tag is rewound before reading, so the first row is
                            // used even if it was read earlier.
                            using (TBReader reader = (TBReader) this.Tag)
                            {
                                reader.ResetRead();
                                // The policy colour is looked up only if the Tag reader has a row
                                // and Itemtrans has a positive maximum PolicyID.
                                if (reader.Read() && (SpFun.GetNumber("select max(PolicyID) from Itemtrans", DataAccessingType.AFAR_DataReader) > 0.0))
                                {
                                    // PaleteColor is read as a packed ARGB integer and passed to
                                    // Color.FromArgb below.
                                    color = (int) SpFun.GetNumber("select PaleteColor from SpPolicyType where id = " + reader.GetString("PolicyID"), DataAccessingType.AFAR_DataReader);
                                }
                            }
                        }
                        if (color != 0)
                        {
                            base.NormalGlassColor = System.Drawing.Color.FromArgb(color);
                        }
                        else
                        {
                            base.NormalGlassColor = System.Drawing.Color.DarkGreen;
                        }
                        // The non-normal states use opacity 250, so the coloured tile is nearly
                        // opaque.
                        base.OpacityNormalCase = num = 250;
                        base.OpacityMouseEnter = base.OpacityNormalCase;
                        base.Opacity = num;
                        break;

                    case Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.TableState.WithBills:
                        base.NormalGlassColor = System.Drawing.Color.LightBlue;
                        base.OpacityNormalCase = num = 250;
                        base.OpacityMouseEnter = base.OpacityNormalCase;
                        base.Opacity = num;
                        break;

                    case Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.TableState.OnHold:
                        base.NormalGlassColor = System.Drawing.Color.DarkRed;
                        base.OpacityNormalCase = num = 250;
                        base.OpacityMouseEnter = base.OpacityNormalCase;
                        base.Opacity = num;
                        break;

                    default:
                        base.NormalGlassColor = System.Drawing.Color.WhiteSmoke;
                        // The normal state uses opacity 25, so an idle table shows only a faint
                        // white-smoke glass.
                        base.OpacityNormalCase = num = 0x19;
                        base.OpacityMouseEnter = base.OpacityNormalCase;
                        base.Opacity = num;
                        break;
                }
            }
        }

        private void TableSelector_MouseUp(object sender, MouseEventArgs e)
        {
        }
    }
}

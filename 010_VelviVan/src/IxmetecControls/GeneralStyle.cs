/*
 * Shared, writable static colors, brushes, pens, a size and an icon image that the controls and
 * StyledForm read when they draw. Most members are plain fields, so a change is seen on the next
 * read. The two brush properties are different: each builds a SolidBrush from a color field the
 * first time it is read and then keeps it, so later changes to that color do not reach the brush.
 */
using System.Drawing;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// General Control and styles inside all controls
    /// PLS You can define the color in this class and it shuold affect
    /// all controls that define the style in this class!!!!!! Its just to easy to manage
    /// </summary>
    public static class GeneralStyle
    {

        /// <summary>
        /// Cache for SelectedPageForeBrush; stays null until the getter first runs.
        /// </summary>
        static Brush _selectedPageForeBrush = null;
        /// <summary>
        /// Built on first read from UnSelectedPageForeColor, not from a selected-page color, and
        /// never rebuilt after that.
        /// </summary>
        public static Brush SelectedPageForeBrush
        {
            get
            {
                if (_selectedPageForeBrush == null)
                    _selectedPageForeBrush = new SolidBrush(UnSelectedPageForeColor);
                return _selectedPageForeBrush;
            }
        }
        public static Size IconSize = new Size(16, 16);
        static Brush _oledPressedPageBackColor = null;
        /// <summary>
        /// Built on first read from PressedPageBackColor and cached in the same way.
        /// </summary>
        public static Brush SoledPressedPageBackColor
        {
            get
            {
                if (_oledPressedPageBackColor == null)
                    _oledPressedPageBackColor = new SolidBrush(PressedPageBackColor);
                return _oledPressedPageBackColor;
            }
        }
        public static Color PressedPageBackColor = Color.Silver;
        public static Color SelectedPageBackColor = Color.Gold;
        public static Color UnSelectedPageBackColor = Color.LightSlateGray;
        public static Color UnSelectedPageForeColor = Color.Black;
        public static Color GroupBackColor = Color.Snow;

        public static Pen HeaderStripBorder = Pens.LightGray;
        public static Color HeaderStripBackColor = Color.WhiteSmoke;

        /// <summary>
        /// Read from the resources when the class is first used; StyledForm draws it as the header
        /// icon.
        /// </summary>
        public static Image StyledFormIcon = Resources.iconS;
        public static Color StyledFormBackColor = Color.LightBlue;
        public static Color StyledForm_borderColor = Color.Silver;
        /// <summary>
        /// StyledForm paints its header as a vertical gradient from StyledForm_HeaderBackcolor to
        /// this color.
        /// </summary>
        public static Color StyledForm_clr1 = Color.White;
        public static Color StyledForm_HeaderBackcolor = Color.Blue;
        public static Color StyledForm_ForeColor = Color.Blue;

        public static Brush StyledMessageText = Brushes.Black;
        public static Brush StyledMessageTitle = Brushes.DarkRed;
        public static Brush StyledMessageFooter = Brushes.Silver;


        public static Color StyledButton_BackColor = Color.Cyan ;
        public static Color StyledButton_ForeColor = Color.DeepSkyBlue ;


    }
}

/*
 * Gives rows alternating back colours by passing a copy of each row's draw arguments, with a new
 * back colour, to the base drawing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyPCFontChecker
{
    /// <summary>
    /// A CheckedListBox whose rows alternate PrimaryColor and AlternateColor.
    /// </summary>
    public class MyCheckedListBox : CheckedListBox
    {
        public Color PrimaryColor { get; set; } = Color.White;
        public Color AlternateColor { get; set; } = Color.White;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Even indexes take PrimaryColor and odd ones AlternateColor; both start white.
            Color cBackColor = (e.Index % 2 == 0) ? PrimaryColor : AlternateColor;
            base.OnDrawItem(new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State, e.ForeColor, cBackColor));
        }
    }
}

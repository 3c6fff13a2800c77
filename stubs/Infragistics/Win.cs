// Stand-in for the control library's shared types: appearance objects and the enums the designer code sets.
using System.Drawing;

namespace Infragistics.Win
{
    // Styling only: every value is kept and nothing is drawn from it.
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public object Image { get; set; }
    }

    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }
    public enum GradientStyle { Default, None, Vertical, Horizontal, Elliptical }
    public enum GradientAlignment { Default, Element }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public enum TextTrimming { Default, None, EllipsisCharacter }
    public enum UIElementBorderStyle { Default, None, Dotted, Solid, Rounded1 }
}

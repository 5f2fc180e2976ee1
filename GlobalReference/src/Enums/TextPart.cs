/*
 * TextPart has four text parts, 0 to 3, and ToolTip equals TOOLTIP_TEXT.
 */
namespace GlobalReference.Enums
{
    public enum TextPart
    {
        DISPLAY_TEXT,
        CURSORNAME_TEXT,
        DATA_TEXT,
        TOOLTIP_TEXT,
        ToolTip = TOOLTIP_TEXT
    }
}

/*
 * Data holder for one setting control: its label, tag name, type, default and chosen value text,
 * list index and scrollbar range.
 */
using System;

namespace ECO
{
    public class PMControl
    {
        // "Label"
        public string Title;
        // "OCX"
        public string TagName;

        public string Default;
        public string SetValue;

        public ControlType Type;

        // "Comboxitem"
        public int Index;

        // "Scrollbar"
        public int Max;        
        public int Min;

        public PMControl(string title, ControlType type, string tagName)
        {
            Title = title;
            Type = type;
            Default = "";
            SetValue = "";
            // Both bounds start at -1 until they are set; Default and SetValue start empty.
            Max = -1;
            Min = -1;
            TagName = tagName;
        }
    }
}

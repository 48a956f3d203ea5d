/*
 * A stand-in for the check box's part of the native controls' type library, which can't be had
 * here: only what the AxPelnelinCheckBoxControl wrapper and its multicaster call.
 * PelnelinCheckBoxControl is a plain native control that keeps whatever is set on it.
 */
namespace ValsaVel
{
    public interface _DPelnelinCheckBoxControl
    {
        int captionKey { get; set; }
        bool Value { get; set; }
        bool Enabled { get; set; }
        stdole.IFontDisp Font { get; set; }
    }

    public interface _DPelnelinCheckBoxControlEvents
    {
        void Click();
    }

    public class PelnelinCheckBoxControl : _DPelnelinCheckBoxControl
    {
        public int captionKey { get; set; }
        public bool Value { get; set; }
        public bool Enabled { get; set; }
        public stdole.IFontDisp Font { get; set; }
    }
}

/*
 * A stand-in for the table combo's part of the native controls' type library, which can't be had
 * here: only what the AxPelnelinComboTableControl wrapper and its multicaster call.
 * PelnelinComboTableControl is a plain native control that keeps whatever is set on it.
 */
namespace ValsaVel
{
    public interface _DPelnelinComboTableControl
    {
        string tableName { get; set; }
        int comboIndex { get; set; }
        string comboCaption { get; set; }
        int LabelLength { get; set; }
        int LabelKey { get; set; }
        bool Sort { get; set; }
        bool Enabled { get; set; }
        stdole.IFontDisp Font { get; set; }
        int longKey { get; set; }
        double doubleKey { get; set; }
        string stringKey { get; set; }
    }

    public interface _DPelnelinComboTableControlEvents
    {
        void SelChange();
    }

    public class PelnelinComboTableControl : _DPelnelinComboTableControl
    {
        public string tableName { get; set; }
        public int comboIndex { get; set; }
        public string comboCaption { get; set; }
        public int LabelLength { get; set; }
        public int LabelKey { get; set; }
        public bool Sort { get; set; }
        public bool Enabled { get; set; }
        public stdole.IFontDisp Font { get; set; }
        public int longKey { get; set; }
        public double doubleKey { get; set; }
        public string stringKey { get; set; }
    }
}

/*
 * A stand-in for the bolt standards selector's part of the native controls' type library, which
 * can't be had here: only what the AxBoltStandards wrapper and its multicaster call. BoltStandards
 * is a plain native control that keeps whatever is set on it; it draws nothing and raises no
 * events of its own.
 */
namespace ValsaVel
{
    public interface IUnitsManager
    {
    }

    public interface _DBoltStandards
    {
        float LabelLength { get; set; }
        int LabelDiameter { get; set; }
        int LabelStandard { get; set; }
        int LabelMaterial { get; set; }
        int LabelBoltSet { get; set; }
        double BoltDiameter { get; set; }
        string BoltStandard { get; set; }
        string BoltMaterial { get; set; }
        string BoltSet { get; set; }
        short ElementType { get; set; }
        string BoltStandardDescription { get; set; }
        string BoltMaterialDescription { get; set; }
        string BoltSetDescription { get; set; }
        string BoltDiameterDescription { get; set; }
        double AnchorLength { get; set; }
        int LabelAnchorLength { get; set; }
        IUnitsManager Units { get; set; }
        int ControlHeight { get; set; }
        bool Enabled { get; set; }
        stdole.IFontDisp Font { get; set; }
    }

    public interface _DBoltStandardsEvents
    {
        void BoltStandardChanged();
        void BoltMaterialChanged();
        void BoltSetChanged();
        void BoltDiameterChanged();
        void BoltChanged();
        void AnchorLengthChanged();
    }

    public class BoltStandards : _DBoltStandards
    {
        public float LabelLength { get; set; }
        public int LabelDiameter { get; set; }
        public int LabelStandard { get; set; }
        public int LabelMaterial { get; set; }
        public int LabelBoltSet { get; set; }
        public double BoltDiameter { get; set; }
        public string BoltStandard { get; set; }
        public string BoltMaterial { get; set; }
        public string BoltSet { get; set; }
        public short ElementType { get; set; }
        public string BoltStandardDescription { get; set; }
        public string BoltMaterialDescription { get; set; }
        public string BoltSetDescription { get; set; }
        public string BoltDiameterDescription { get; set; }
        public double AnchorLength { get; set; }
        public int LabelAnchorLength { get; set; }
        public IUnitsManager Units { get; set; }
        public int ControlHeight { get; set; }
        public bool Enabled { get; set; }
        public stdole.IFontDisp Font { get; set; }
    }
}

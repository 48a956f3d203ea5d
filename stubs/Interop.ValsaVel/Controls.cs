/*
 * A stand-in for the rest of the native controls' type library, which can't be had here: the
 * events interfaces that the other wrappers' multicasters implement, with the callbacks they
 * carry, and an empty control interface for each of those wrappers' ocx field, since the wrappers
 * call nothing on it.
 */
namespace ValsaVel
{
    public interface _DPelnelinProfileControl
    {
    }

    public interface _DPelnelinProfileControlEvents
    {
        void ProfileChanged();
        void CheckPressed();
        void DropDown(int bShow, int x, int y);
    }

    public interface _DPelnelinBitmapControl
    {
    }

    public interface _DPelnelinBitmapControlEvents
    {
    }

    public interface _DPelnelinStaticPrompt
    {
    }

    public interface _DPelnelinStaticPromptEvents
    {
    }

    public interface _DPelnelinGratingControl
    {
    }

    public interface _DPelnelinGratingControlEvents
    {
        void GratingChange();
        void DropDown(int bShow, int x, int y);
    }

    public interface _DPelnelinOCXGrid
    {
    }

    public interface _DPelnelinOCXGridEvents
    {
        void OnLButtonDblClk(int nRow, int nCol);
        void OnGridCellEdited(int nRow, int nCol);
        void OnFillComboItems(int nCol);
        void OnFillListItems(int nCol);
        void OnCheckBoxClicked(int nRow, int nCol, short nCheck);
        void OnLButtonClick(int nRow, int nCol);
    }

    public interface _DPelnelinWeldControl
    {
    }

    public interface _DPelnelinWeldControlEvents
    {
        void SelChange(string name);
    }

    public interface _DPelnelinMaterialControl
    {
    }

    public interface _DPelnelinMaterialControlEvents
    {
        void SelChange(string name);
    }

    public interface _DPelnelinModelRoleControl
    {
    }

    public interface _DPelnelinModelRoleControlEvents
    {
        void SelChange(string name);
    }

    public interface _DLabelDesigner
    {
    }

    public interface _DLabelDesignerEvents
    {
        void OnTextChanged();
    }

    public interface _DLabelDesignerShape
    {
    }

    public interface _DLabelDesignerShapeEvents
    {
    }
}

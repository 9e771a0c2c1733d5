// Stand-in for LHHComLib (the maker's control library): ComboBoxHz2Py and TextBox on the UltraCombo / UltraTextEditor stand-ins.
namespace LHHComLib
{
    public class ComboBoxHz2Py : Infragistics.Win.UltraWinGrid.UltraCombo { }

    public class TextBox : Infragistics.Win.UltraWinEditors.UltraTextEditor { }
}

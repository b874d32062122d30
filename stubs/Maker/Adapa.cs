// Stand-in for the maker's WinForms library under its other name (Adapa.WinForms): every type lives in
// Calnoza.WinForms and is only re-exposed here by derivation with an empty body; the one enum lives here.
using System.Windows.Forms;

namespace Adapa.WinForms
{
    public enum UIPrefsFormResize
    {
        NoResize,
        Resize,
        FillScreen
    }

    public class AppUtils : Calnoza.WinForms.AppUtils { }

    public class CalnozaWinUtils : Calnoza.WinForms.CalnozaWinUtils { }

    public class MessageBoxEnh : Calnoza.WinForms.MessageBoxEnh { }

    public class MessageBoxEnhButton : Calnoza.WinForms.MessageBoxEnhButton
    {
        public MessageBoxEnhButton(string caption, int id, string tooltip, bool isRecommended = false, bool isDefaultButton = false)
            : base(caption, id, tooltip, isRecommended, isDefaultButton) { }
    }

    public class SplashForm : Calnoza.WinForms.SplashForm { }

    public class UserInterfacePrefsMgr : Calnoza.WinForms.UserInterfacePrefsMgr
    {
        public UserInterfacePrefsMgr(Form form) : base(form) { }
    }

    public interface INotifyObserver : Calnoza.WinForms.INotifyObserver { }

    public interface IProgressStatusControl : Calnoza.WinForms.IProgressStatusControl { }

    public interface IFormTranslationCheck : Calnoza.WinForms.IFormTranslationCheck { }
}

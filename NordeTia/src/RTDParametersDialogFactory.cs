/*
 * Every dialog request is answered with a new DummyDialog, whatever ID is passed; it returns one
 * fixed string for any parameter name and ignores defaults.
 */
namespace NordeTia
{
    static class RTDParametersDialogFactory
    {
        public static IRTDParametersDialog createParametersDialog(string i_dialogID)
        {
            IRTDParametersDialog dialog = new DummyDialog();

            return dialog;
        }

    }
    class DummyDialog : IRTDParametersDialog
    {

        public string GetParameterString(string i_paramName)
        {
            string param = "DummyParameter"; 
            return param;
        }

        public void SetDefaultParameterString(string i_paramName, string i_value)
        {
            
        }

        public bool Show()
        {
            System.Windows.Forms.MessageBox.Show(" Dummy parameters dialog");
            // True is returned once the modal message box is closed, however it was dismissed.
            return true;
        }
    }
}

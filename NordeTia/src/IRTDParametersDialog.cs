/*
 * Declares instrument categories and a dialog contract: read string parameters by name, set
 * per-name defaults, and a Show returning bool.
 */
namespace NordeTia
{
    public enum InstrumentType
    {
        Futures,
        Cash,
        Currencies,
        Indices,
        Reports,
        Stocks,
        FixedIncome
    };

    internal interface IRTDParametersDialog
    {
        string GetParameterString( string i_paramName );
        void SetDefaultParameterString(string i_paramName, string i_value);
        bool Show();
    }

}

using System.Windows.Forms;

namespace DRGNational
{
    /// <summary>
    /// Data bindings that behave under Mono as the forms expect from .NET. Mono's Binding
    /// constructor drops its formattingEnabled argument, so a value a control or a property
    /// cannot take (an empty closing date, a cleared combo bound to an int) throws out of the
    /// binding instead of being reported through BindingComplete, and a cleared combo writes
    /// DBNull, which no nullable id accepts.
    /// </summary>
    internal static class Legaturi
    {
        /// <summary>
        /// Sets formatting on again and makes an empty control value write null (a nullable id
        /// becomes null; a non-nullable one keeps its value, as on .NET). Wrap the binding before
        /// DataBindings.Add, which already pushes the value to the control.
        /// </summary>
        internal static Binding Configureaza(Binding oBinding)
        {
            oBinding.FormattingEnabled = true;
            oBinding.DataSourceNullValue = null;
            return oBinding;
        }
    }
}

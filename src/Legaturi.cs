using System.Windows.Forms;

namespace DRGNational
{
    /// <summary>
    /// The data bindings the forms of this namespace create with new Binding(...), made to behave
    /// under Mono as on .NET: Mono's Binding constructor drops its formattingEnabled argument, so a
    /// value a control or a property cannot take (an empty closing date, a cleared combo bound to an
    /// int) throws out of the binding instead of being passed over, and a cleared control writes
    /// DBNull, which no nullable id accepts, where .NET writes null.
    /// </summary>
    internal class Binding : System.Windows.Forms.Binding
    {
        public Binding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode dataSourceUpdateMode)
            : base(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode)
        {
            FormattingEnabled = formattingEnabled;
            DataSourceNullValue = null;
        }

        public Binding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode dataSourceUpdateMode, object nullValue)
            : base(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode, nullValue)
        {
            FormattingEnabled = formattingEnabled;
            DataSourceNullValue = null;
        }
    }
}

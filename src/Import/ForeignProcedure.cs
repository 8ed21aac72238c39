/*
 * Empty internal class whose only constructor does nothing.
 */
namespace DRGNational.Import
{
    internal class ForeignProcedure
    {
        public ForeignProcedure()
        {
             
        }
        
    }
}

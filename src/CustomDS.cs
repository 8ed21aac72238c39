/*
 * Plain data holder with four read/write properties, each backed by its own private field and with
 * no validation or change notification.
 */
using DRGNational.DBModel;


namespace DRGNational
{
    public class CustomDS
    {
        #region cod generat
       
         private int _idPacientDiagnosticSecundar;
         private int _idDiagnosticSecundar;
         private string _codDiagnostic;
         private string _denDiagnostic;

         public int IdPacientDiagnosticSecundar
         {
             get { return _idPacientDiagnosticSecundar; }
             set { _idPacientDiagnosticSecundar = value; }
         }

         public int IdDiagnosticSecundar
         {
             get { return _idDiagnosticSecundar; }
             set { _idDiagnosticSecundar = value; }
         }

         /// <summary>
         /// CodDiagnostic and DenDiagnostic are virtual, so a subclass may override them; the two
         /// id properties are not.
         /// </summary>
         public virtual string CodDiagnostic
         {
             get { return _codDiagnostic; }
             set { _codDiagnostic = value; }
         }

         public virtual string DenDiagnostic
         {
             get { return _denDiagnostic; }
             set { _denDiagnostic = value; }
         }

        #endregion
    }
}

/*
 * Represents one procedure row and fills its fields from text input. Set_IdProcedura maps a
 * procedure code to an id through the shared Cache list. The two date setters each build a
 * DateTime from a date string plus an hour string. Every setter ignores null or blank main input.
 * Every setter also catches any exception, writes the field name, the main input value and the
 * message to Trace, and flushes. Because of this, a bad value never reaches the caller, and the
 * property keeps either its earlier value or a partly set one.
 */
using System;
using System.Linq;
using DRGNational;
using System.Diagnostics;

namespace DRGNational
{
    public class ProceduraPF
    {
        #region Members
        private int _idPacientFisa;
        private short _cantitate;
        /// <summary>
        /// Both dates stay null until the matching setter at least parses its date string.
        /// </summary>
        private System.DateTime? _dataInceputIC;
        private System.DateTime? _dataSfarsitIC;
        private bool _esteIC;
        private int _idProcedura;
        #endregion Members

        #region Properties
        public int IdProcedura { get { return _idProcedura; } set { _idProcedura = value; } }
        public bool EsteIC { get { return _esteIC; } set { _esteIC = value; } }
        public System.DateTime? DataSfarsitIC { get { return _dataSfarsitIC; } set { _dataSfarsitIC = value; } }
        public System.DateTime? DataInceputIC { get { return _dataInceputIC; } set { _dataInceputIC = value; } }
        public short Cantitate { get { return _cantitate; } set { _cantitate = value; } }
        public int IdPacientFisa { get { return _idPacientFisa; } set { _idPacientFisa = value; } }
        #endregion properties

        /// <summary>
        /// Leaves IdProcedura unchanged when the code is blank or matches no entry; it is not reset
        /// to zero, so an earlier id survives a failed lookup. Matching uses exact, case-sensitive
        /// string equality, and the first match in the cache list wins.
        /// </summary>
        public void Set_IdProcedura(string procedureCode)
        {
            if (!string.IsNullOrWhiteSpace(procedureCode))
            {
                try
                {
                    // The list is scanned twice with the same predicate. The first scan only
                    // guards the second against dereferencing a null result.
                    if (null != Cache.Instance._listaProceduri.FirstOrDefault(delegate(DBModel.ListaProceduri p) { return (p.CodProcedura == procedureCode); }))
                        this.IdProcedura = Cache.Instance._listaProceduri.FirstOrDefault(delegate(DBModel.ListaProceduri p) { return (p.CodProcedura == procedureCode); }).IdProcedura;
                }
                catch (Exception ex)
                {
                    Trace.TraceInformation(String.Format("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdProcedura", procedureCode, ex.Message));
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Example: if the date parses to midnight and the hour is "8", the result is 08:00. An
        /// hour of "3600" is over 23, so it is added as seconds and gives 01:00. The date is
        /// assigned before the hour is parsed, so a null or non-numeric hour throws afterwards and
        /// leaves DataInceputIC at midnight of that date.
        /// </summary>
        public void Set_DataInceputIC(string procedureDate, string procedureStartHour)
        {
            if (!string.IsNullOrWhiteSpace(procedureDate))
            {
                try
                {
                    // DateTime.Parse uses the current culture, so day and month order follow the
                    // machine's settings.
                    this.DataInceputIC = DateTime.Parse(procedureDate);
                    // int.Parse chooses the branch, so a fractional hour such as "7.5" throws here
                    // even though the double.Parse below would accept it.
                    if (int.Parse(procedureStartHour) > 23)
                        this.DataInceputIC = this.DataInceputIC.Value.AddSeconds(
                            double.Parse(procedureStartHour)
                            );
                    else
                        this.DataInceputIC = this.DataInceputIC.Value.AddHours(
                                double.Parse(procedureStartHour)
                                );

                }
                catch (Exception ex)
                {
                    Trace.TraceInformation(String.Format("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataInceputIC", procedureDate, ex.Message));
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Follows the same rules as Set_DataInceputIC. Hours from 0 to 23 are added as hours,
        /// larger values are added as seconds, and a bad hour string leaves DataSfarsitIC at
        /// midnight of the end date.
        /// </summary>
        public void Set_DataSfarsitIC(string procedureEndDate, string procedureEndHour)
        {
            if (!string.IsNullOrWhiteSpace(procedureEndDate))
            {
                try
                {
                    this.DataSfarsitIC = DateTime.Parse(procedureEndDate);
                    if (int.Parse(procedureEndHour) > 23)
                        this.DataSfarsitIC = this.DataSfarsitIC.Value.AddSeconds(
                            double.Parse(procedureEndHour)
                            );
                    else
                        this.DataSfarsitIC = this.DataSfarsitIC.Value.AddHours(
                            double.Parse(procedureEndHour)
                            );
                }
                catch (Exception ex)
                {
                    Trace.TraceInformation(String.Format("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataSfarsitIC", procedureEndDate, ex.Message));
                    Trace.Flush();
                }
            }
        }
    }
}

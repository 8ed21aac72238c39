namespace DRGNational.DBModel
{
    /// <summary>
    /// The database schema version shown in the main window title and compared with the published one.
    /// </summary>
    public class DBVersion
    {
        public int IdVersion { get; set; }
        public string CurrentVersion { get; set; }
    }
}

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary>
  ///  Eigenschaften für die Ausgabe von Recorddateien in verschiedenen Formaten
  /// </summary>
  public class ElleviaBackupOptions
  {
    /// <summary>wenn true, dann kann der Benutzer nicht zum Viewer kopieren (nur beim Filmexport)</summary>
    public bool UserCannotCopyViewer;
    /// <summary>wenn true, dann ist kein weitere Export möglich (nur beim Filmexport)</summary>
    public bool FurtherExportProhibited;
    /// <summary>wenn true, dann wird eine Datei zur Automatisierung geschrieben (nur beim Export auf CD/DVD).</summary>
    public bool CreateAutoRunInf;
    /// <summary>wenn true, dann kopiert ganz einfach auf USB-Stick.</summary>
    public bool ExportToUSB;
    /// <summary>
    /// Zielpfad für kopierschutzbehaftetes EXE für GBF-Export auf CD/DVD
    /// </summary>
    public string DVDWriterTempPath;
    /// <summary>
    /// Zielpfad für letztendliche Ablage (nicht CD/DVD)
    /// </summary>
    public string ExportPath;
    /// <summary>
    /// Standard-Konstruktor. Optionen sind entweder für CD/DVD
    /// oder für Ablage, nicht beides.
    /// </summary>
    public ElleviaBackupOptions()
    {
      UserCannotCopyViewer = false;
      FurtherExportProhibited = false;
      CreateAutoRunInf = false;
      ExportToUSB = false;
    }
  }
}

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary>
  ///  Eigenschaften für die Ausgabe von Recorddateien auf den DVD-Schreiber
  /// </summary>
  public class ElleviaDVDWriterParams
  {
    /// <summary>wenn true,dann wird auf den DVD/CD-Schreiber geschrieben.</summary>
    public bool WriteToDVD;
    /// <summary>Zeichenkette mit dem Namen des DVD/CD-Schreiber(kann leer sein).</summary>
    public string BurnerDevice;
    /// <summary>Zeichenkette mit Zielnamen, wenn anstatt Dvd auf eine Datei geschrieben werden soll.</summary>
    public string ISOFileName;
    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public ElleviaDVDWriterParams()
    {
      WriteToDVD = false;
    }
  }
}

/*
 * Pairs a newly created ElleviaDBIBookmark with a connection type that starts as ctUnknown on
 * construction.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  public class ElleviaMPBookMark
  {
    #region Klassenvariablen 
    private ElleviaDBIBookmark _BookMark;
    private ElleviaConnectionType _ConnectionType; 
    #endregion 

    public ElleviaMPBookMark()
    {
      _BookMark = new ElleviaDBIBookmark();
      _ConnectionType = ElleviaConnectionType.ctUnknown;
    }
  }
}

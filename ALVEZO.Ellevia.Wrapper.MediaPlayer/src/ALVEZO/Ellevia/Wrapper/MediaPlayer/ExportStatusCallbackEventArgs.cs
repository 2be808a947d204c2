/*
 * Wraps one ElleviaBackupStatusData as event data. The reference is stored as passed, so handlers
 * read the same object the raiser supplied.
 */
using System;
namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  public class ExportStatusCallbackEventArgs : EventArgs
  {

    public ExportStatusCallbackEventArgs(ElleviaBackupStatusData initBackupStatus)
    {
        _BackupStatus = initBackupStatus;
    }

    private bool disposed=false;
    private ExportStatusCallbackEventArgs(){}
    private ElleviaBackupStatusData _BackupStatus;
    public ElleviaBackupStatusData BackupStatus
    {
      get{return _BackupStatus;}
    }
  }
}

/*
 * A receiver of scanned data that is tied to a settable hardware provider.
 */
namespace Melbevik.Common.Interfaces
{
  public interface IScannedDataProvider
  {
    IScannerHardwareProvider HardwareProvider { get; set; }

    void NewScannedData(ScannedDataEventArgs scannedDataEventArgs);
  }
}

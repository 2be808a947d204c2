/*
 * Request body that carries a single license string to add.
 */
namespace Melbevik.Interaction.DataTransferObjects {
    public class AddLicenseDto {
        public string License { get; set; }
    }
}

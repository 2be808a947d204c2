/*
 * One licensed entity type: its expiry date, its name, and how many instances are allowed against
 * how many are in use.
 */
using System;

namespace Melbevik.Interaction.DataTransferObjects {
    public class EntityLicenseDto {
        public DateTime ValidUntil { get; set; }
        public string EntityType { get; set; }
        public string Name { get; set; }
        public int MaxInstancesAmount { get; set; }
        public int InstancesUsed { get; set; }
    }
}

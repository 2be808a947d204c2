/*
 * Overall license state: a demo flag, a computer id, an expiry date and a list of per-entity
 * licenses.
 */
using System;
using System.Collections.Generic;

namespace Melbevik.Interaction.DataTransferObjects {
    public class LicenseManagerDto {
        public bool IsDemoMode { get; set; }
        public string ComputerId { get; set; }
        public DateTime ValidUntil { get; set; }
        public List<EntityLicenseDto> EntityLicenses { get; set; }
    }
}

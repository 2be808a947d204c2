/*
 * Carries a list of plugin identifiers held as GUIDs.
 */
using System;
using System.Collections.Generic;

namespace Melbevik.Interaction.DataTransferObjects {
    public class PluginsListDto {
        public List<Guid> Plugins { get; set; }
    }
}

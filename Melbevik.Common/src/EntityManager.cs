/*
 * Process-wide list of live entities: each Entity adds itself when constructed and removes itself
 * on Dispose.
 */
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Common.Interfaces;
using System;

namespace Melbevik.Common
{
    public class EntityManager : ListCollection<Entity>
    {
        public static EntityManager Instance { get; } = new EntityManager();

        public EntityManager() : base("Entity manager", false)
        {
            LogLevel = LogRecordLevel.Trace;
        }

        /// <summary>
        /// Linear search that returns the first entity with the GUID, or null if none matches.
        /// </summary>
        public IEntity FindEntity(Guid guid)
        {
            foreach (var el in AsReadOnly())
            {
                if (el.Guid == guid)
                {
                    return el;
                }
            }

            return null;
        }
    }
}

/*
 * Keeps one process-wide table that maps object ids to version numbers. Every number comes from
 * one shared counter that only goes up, so a newer stamp on an id is always larger than an older
 * one. Objects are stamped with their id's current version through SetCurrentVersion or
 * IncrementVersion. TryValidateIsUpToDate later throws if the table has moved past the object's
 * stamp. An id that was never registered counts as version 0, so it never fails validation.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    internal static class ObjectVersionService
    {
        /// <summary>
        /// Shared by every caller and thread; the values are issued by NewVersion.
        /// </summary>
        static readonly ConcurrentDictionary<string, ulong> _idToVersionMapping = new ConcurrentDictionary<string, ulong>();
        /// <summary>
        /// The counter starts at 0, so the first version issued is 1 and no registered id ever
        /// holds 0.
        /// </summary>
        static long _nextVersion = 0;

        private static ulong NewVersion()
        {
            // Interlocked makes concurrent calls get distinct, increasing values; the long result
            // is cast to ulong.
            return (ulong)Interlocked.Increment(ref _nextVersion);
        }

        internal static void IncrementVersion(string id)
        {
            var newVersion = NewVersion();
            // The update delegate ignores the old value, so the id ends up with the newest version
            // whether or not it was present.
            _idToVersionMapping.AddOrUpdate(id, newVersion, (k, ov) => newVersion);
        }

        internal static bool TryRegister(string id)
        {
            var newVersion = NewVersion();
            // A counter value is used even when the id already exists; TryAdd then returns false
            // and keeps the existing version.
            return _idToVersionMapping.TryAdd(id, newVersion);
        }

        internal static bool TryGetVersion(string id, out ulong value)
        {
            return _idToVersionMapping.TryGetValue(id, out value);
        }

        internal static ulong GetVersion(string id)
        {
            ulong value;
            if (!TryGetVersion(id, out value))
            {
                throw new ArgumentException(
                    String.Format("Object with the passed id is not registered for versioning: '{0}'.", id), "id");
            }

            return value;
        }

        internal static Versionable IncrementVersion(Versionable obj)
        {
            var nextVersion = NewVersion();

            // The object gets the value that is now stored for its id, which is nextVersion.
            obj.Version = _idToVersionMapping.AddOrUpdate(
                obj.Id,
                nextVersion,
                (k, ov) => nextVersion);
            return obj;
        }

        internal static Versionable SetCurrentVersion(Versionable obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // An existing version is reused unchanged; only an id not yet in the table gets a
            // fresh number.
            var version = _idToVersionMapping.GetOrAdd(obj.Id, k => NewVersion());
            obj.Version = version;
            return obj;
        }

        internal static void TryValidateIsUpToDate(Versionable obj, string parameterName)
        {
            ulong knownVersion;
            if(!TryGetVersion(obj.Id, out knownVersion))
            {
                // Zero cannot exceed any stamp, so objects with unregistered ids pass.
                knownVersion = 0;
            }
            // Example: an object is stamped with 3, then IncrementVersion on the same id stores 7;
            // 7 > 3 throws, while an equal version passes.
            if (knownVersion > obj.Version)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_ObjectVersionService_VerifyIsCurrentVersion_ExpiredObject",
                    VimException.ErrorCategory.Internal,
                    null,
                    null,
                    typeof(VimException.VimException),
                    ResourceHelper.ResourceService,
                    null,
                    parameterName);
            }
        }
    }
}

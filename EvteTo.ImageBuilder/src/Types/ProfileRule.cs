/*
 * Holds one profile rule's key and its values, read from the server type and exposed read-only;
 * ToString renders it as "key: [a, b]".
 */
using System;
using System.Management.Automation;
using System.Linq;
using ImagefactoryApi;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Types;
using EvteTo.ImageBuilder.Impl;

namespace EvteTo.ImageBuilder.Types
{
    [Serializable]
    public class ProfileRule
    {
        public ProfileRule( ImagefactoryPkgImageProfileProfileRule rule )
        {
            this.key = rule.key;
            this.values = rule.values;
        }

        public string Key { get { return key; } }

        public string[] Values { get { return values; } }

        public override string ToString()
        {
            // Example: key "x" with values ["1","2"] gives "x: [1, 2]"; with no values it gives
            // "x: []".
            return String.Format("{0}: [{1}]", key, String.Join(", ", values));
        }

        private string key;
        private string[] values;

        
    }
}

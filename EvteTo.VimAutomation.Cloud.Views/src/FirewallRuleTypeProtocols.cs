/*
 * Converts between a schema protocols object and four nullable protocol flags. The schema object
 * holds two parallel arrays: Items holds the values, and ItemsElementName says which protocol each
 * value belongs to. The constructor walks the arrays by index and stores each value in the flag
 * that its name selects. GetSchemaObject rebuilds both arrays from the flags, writing only flags
 * that have a value, always in the order ANY, ICMP, TCP, UDP. A null flag is left out of the
 * output rather than sent as false.
 */
using System.Collections.Generic;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Schema = EvteTo.VimAutomation.Cloud.Schema;

    public class FirewallRuleTypeProtocols : SchemaConvertable
    {
        #region Private Fields

        /// <summary>
        /// Null means the element was not present in the schema arrays, which is different from
        /// false.
        /// </summary>
        private bool? _any;
        private bool? _icmp;
        private bool? _tcp;
        private bool? _udp;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        ///     Constructs a new firewall rule protocols view object.
        /// </summary>
        /// <param name="schemaObject">Schema firewall rule type protocols to use for initialization.</param>
        /// <param name="client">The client to be used when performing further operations, if any.</param>
        internal FirewallRuleTypeProtocols(Schema.FirewallRuleTypeProtocols schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // When Items is null, all four flags stay null.
            if (schemaObject.Items != null)
            {
                // Each index of Items is read together with the same index of ItemsElementName, so
                // ItemsElementName must be at least as long as Items. If a protocol name appears
                // twice, the later entry wins.
                for (int i = 0; i < schemaObject.Items.Length; i++)
                {
                    if (schemaObject.ItemsElementName[i] == Schema.ItemsChoiceType.ANY)
                    {
                        // Unboxing to bool? throws InvalidCastException when the item is a
                        // non-null value that is not a boolean.
                        this.Any = (bool?)schemaObject.Items[i];
                    }
                    if (schemaObject.ItemsElementName[i] == Schema.ItemsChoiceType.ICMP)
                    {
                        this.Icmp = (bool?)schemaObject.Items[i];
                    }
                    if (schemaObject.ItemsElementName[i] == Schema.ItemsChoiceType.TCP)
                    {
                        this.Tcp = (bool?)schemaObject.Items[i];
                    }
                    if (schemaObject.ItemsElementName[i] == Schema.ItemsChoiceType.UDP)
                    {
                        this.Udp = (bool?)schemaObject.Items[i];
                    }
                }
            }
        }
        /// <summary>
        ///     Constructs a new view object.
        /// </summary>
        public FirewallRuleTypeProtocols() { }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets any protocols
        /// </summary>
        public bool? Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
        /// <summary>
        /// Gets or sets ICMP protocols.
        /// </summary>
        public bool? Icmp
        {
            get
            {
                return this._icmp;
            }
            set
            {
                this._icmp = value;
            }
        }
        /// <summary>
        /// Gets or sets TCP protocols.
        /// </summary>
        public bool? Tcp
        {
            get
            {
                return this._tcp;
            }
            set
            {
                this._tcp = value;
            }
        }
        /// <summary>
        /// Gets or sets UDP protocols.
        /// </summary>
        public bool? Udp
        {
            get
            {
                return this._udp;
            }
            set
            {
                this._udp = value;
            }
        }

        #endregion Public Properties

        #region SchemaConvertable Implementation

        /// <summary>
        /// Converts the current object into a corresponding schema object.
        /// </summary>
        /// <returns>An object of a schema class.</returns>
        internal override object GetSchemaObject()
        {
            Schema.FirewallRuleTypeProtocols schemaObject = new Schema.FirewallRuleTypeProtocols();

            // The names of the flags that have values are collected in a fixed order. The list's
            // count sizes both output arrays, which keeps them parallel.
            List<Schema.ItemsChoiceType> notNull = new List<Schema.ItemsChoiceType>();
            
            if (this.Any.HasValue)
            {
                notNull.Add(Schema.ItemsChoiceType.ANY);
            }
            if (this.Icmp.HasValue)
            {
                notNull.Add(Schema.ItemsChoiceType.ICMP);
            }
            if (this.Tcp.HasValue)
            {
                notNull.Add(Schema.ItemsChoiceType.TCP);
            }
            if (this.Udp.HasValue)
            {
                notNull.Add(Schema.ItemsChoiceType.UDP);
            }

            // When every flag is null, both arrays have zero length rather than being null.
            schemaObject.Items = new object[notNull.Count];
            schemaObject.ItemsElementName = new Schema.ItemsChoiceType[notNull.Count];
            for(int i=0;i< notNull.Count;i++)
            {
                schemaObject.ItemsElementName[i] = notNull[i];
                // The value is chosen by matching the name. For example, with Icmp = true, Udp =
                // false and the others null, the list is [ICMP, UDP] and Items is [true, false].
                // The final branch stands for UDP only because the list can hold just these four
                // names.
                schemaObject.Items[i] = notNull[i] == Schema.ItemsChoiceType.ANY ? this.Any.Value : notNull[i] == Schema.ItemsChoiceType.ICMP ? this.Icmp.Value : notNull[i] == Schema.ItemsChoiceType.TCP ? this.Tcp.Value : this.Udp.Value;
            }
            return schemaObject;
        }

        #endregion SchemaConvertible Implementation
    }
}

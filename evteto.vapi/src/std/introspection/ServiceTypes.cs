/*
 * Holds the client-side class for a service's info structure, which carries only the set of
 * operation ids. The setter stores the set by reference. _GetDataValue converts it with the field
 * type from ServiceDefinitions.info into a StructValue made when the object is constructed, and
 * returns that same object. _Validate checks that StructValue against the struct type.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.server;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.protocol;

namespace evteto.vapi.std.introspection
{
    /// <summary>
    /// Only a container for the nested Info class.
    /// </summary>
    public class ServiceTypes {

        public ServiceTypes() {
        }

        public sealed class Info : IStaticStructure {
            /// <summary>
            /// Null until SetOperations is called. The HashSet is kept by reference, so later edits
            /// by the caller reach the next _GetDataValue.
            /// </summary>
            private HashSet<string> operations;

            /// <summary>
            /// Shared across calls: each _GetDataValue rewrites its operations field and returns
            /// this same object.
            /// </summary>
            private readonly StructValue __origStructValue;
            public Info() {
                __origStructValue = CreateEmptyStructValue();
            }
            /// <summary>
            /// Wraps an existing StructValue; a null argument throws NullReferenceException.
            /// </summary>
            private Info(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new NullReferenceException();
                }
                this.__origStructValue = origStructValue;
            }
            public HashSet<string> GetOperations() {
                return operations;
            }
            public void SetOperations(HashSet<string> operations) {
                this.operations = operations;
            }
            public StructType _GetType() {
                return ServiceDefinitions.info.Value;
            }
            /// <summary>
            /// Converts the operations set with its declared field type and stores it under
            /// "operations".
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("operations", BindingsUtil.ToDataValue(operations,
                        _GetType().GetField("operations")));
                return __origStructValue;
            }
            /// <summary>
            /// Refreshes from operations before validating, so the check sees the current set.
            /// </summary>
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            /// <summary>
            /// Reading ServiceDefinitions.info.Value builds that lazy type the first time an Info
            /// is created.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ServiceDefinitions.info.Value.Name);
            }
        }
    }
}

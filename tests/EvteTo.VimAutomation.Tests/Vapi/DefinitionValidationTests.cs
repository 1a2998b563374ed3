/*
 * Tests vAPI data definitions against struct values. A fresh `Spec` definition has a required
 * string "name" and an optional integer "size". The tests cover a missing required field, a wrong
 * value kind inside an optional field, a self-referencing struct whose reference must be resolved
 * first, and the union rule of the invocation-result definition. Validate returns messages here,
 * while ValidateInstanceOf throws ConstraintValidationException.
 */
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.data;
using evteto.vapi.std.interposition;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vapi
{
    public class DefinitionValidationTests
    {
        /// <summary>
        /// A new definition is built on every call, so no test sees another test's instance.
        /// </summary>
        private static StructDefinition Spec() => new StructDefinition("spec", new Dictionary<string, DataDefinition>
        {
            { "name", StringDefinition.Instance },
            { "size", new OptionalDefinition(IntegerDefinition.Instance) },
        });

        [Fact]
        public void MissingRequiredFieldIsReportedWhileAbsentOptionalIsAccepted()
        {
            var valid = Spec().NewValue();
            valid.SetField("name", "disk");
            // This value sets only the optional size, so the required name field is missing.
            var missing = Spec().NewValue();
            missing.SetField("size", new OptionalValue(new IntegerValue(3)));

            Assert.Empty(Spec().Validate(valid));
            // Only the missing "name" is reported. The set optional "size" adds no error, and
            // leaving "size" unset in the valid value adds none either.
            var error = Assert.Single(Spec().Validate(missing));
            Assert.Contains("'name'", error.ToString());
        }

        [Fact]
        public void WrongKindInsideAnOptionalFieldFailsValidateInstanceOf()
        {
            var value = Spec().NewValue();
            value.SetField("name", "disk");
            value.SetField("size", new OptionalValue(new StringValue("big")));

            // The optional's content is a STRING where INTEGER is declared. One of the exception's
            // messages names both kinds.
            var e = Assert.Throws<ConstraintValidationException>(() => Spec().ValidateInstanceOf(value));

            Assert.Contains(e.GetMessages(), m => m.ToString().Contains("INTEGER") && m.ToString().Contains("STRING"));
        }

        [Fact]
        public void ResolvedReferenceValidatesRecursiveStructures()
        {
            var node = new StructDefinition("node", new Dictionary<string, DataDefinition>
            {
                { "id", IntegerDefinition.Instance },
                { "next", new OptionalDefinition(new StructRefDefinition("node")) },
            });
            // ResolveReferences binds the "node" reference to this definition, so validation can
            // descend into "next".
            StructRefDefinition.ResolveReferences(node);
            var inner = node.NewValue();
            inner.SetField("id", "not a number");
            var outer = node.NewValue();
            outer.SetField("id", 1);
            outer.SetField("next", new OptionalValue(inner));

            // Validating the outer value walks into the nested value through "next". The inner
            // value's bad "id" is reported along with the "next" field that holds it.
            var errors = node.Validate(outer);

            Assert.Contains(errors, m => m.ToString().Contains("'next'"));
            Assert.Contains(errors, m => m.ToString().Contains("'id'"));
            // A reference to a struct name that cannot be found makes resolution throw
            // CoreException.
            Assert.Throws<evteto.vapi.CoreException>(() => StructRefDefinition.ResolveReferences(
                new ListDefinition(new StructRefDefinition("unknown"))));
        }

        [Fact]
        public void UnionRejectsTheFieldOfAnotherCase()
        {
            var type = StructDefinitions.invocationResult.Value;
            var normal = new StructValue(type.Name);
            normal.SetField("result_type", "NORMAL_RESULT");
            normal.SetField("output", new OptionalValue(new StringValue("ok")));
            normal.SetField("error", new OptionalValue());
            var wrong = new StructValue(type.Name);
            // The ERROR_RESULT case is declared, but "output" is set; the test expects that field
            // to belong to the other case.
            wrong.SetField("result_type", "ERROR_RESULT");
            wrong.SetField("output", new OptionalValue(new StringValue("ok")));
            wrong.SetField("error", new OptionalValue());

            // Validate on this definition throws on a mismatch. The NORMAL_RESULT value with
            // output set must pass without an exception.
            type.Validate(normal);
            var e = Assert.Throws<ConstraintValidationException>(() => type.Validate(wrong));
            Assert.Contains("ERROR_RESULT", e.Message);
        }
    }
}

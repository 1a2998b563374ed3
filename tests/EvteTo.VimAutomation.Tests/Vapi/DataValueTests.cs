/*
 * Tests vAPI data values in three ways. A LocalizableMessage binding is converted by TypeConverter
 * into a StructValue and back, and must stay equal. A StructValue with scalars, an unset optional
 * and a list goes through the JSON serializer to bytes and back through the deserializer without
 * change. Reading a field as the wrong kind, or reading a missing field, must throw CoreException.
 */
using System.Collections.Generic;
using evteto.vapi.bindings;
using evteto.vapi.data;
using evteto.vapi.inner.protocol.common;
using evteto.vapi.inner.protocol.common.json;
using evteto.vapi.std;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vapi
{
    public class DataValueTests
    {
        [Fact]
        public void BindingRoundTripsThroughItsStructValue()
        {
            var message = new LocalizableMessage();
            message.SetId("vm.missing");
            message.SetDefaultMessage("VM {0} is missing");
            message.SetArgs(new List<string> { "vm-7" });
            var converter = new TypeConverter();

            // ConvertToVapi uses the binding's own type description to build a StructValue named
            // after the binding's canonical name.
            var value = (StructValue)converter.ConvertToVapi(message, message._GetType());
            // Converting back uses the same type description, so the result should equal the
            // original message.
            var back = converter.ConvertToCSharp<LocalizableMessage>(value, message._GetType());

            Assert.Equal("com.evteto.vapi.std.localizable_message", value.Name);
            Assert.Equal("vm.missing", value.GetString("id"));
            Assert.Equal(new[] { "vm-7" }, value.GetList("args").GetStringList());
            Assert.Equal(message, back);
            Assert.Equal("VM {0} is missing", back.GetDefaultMessage());
        }

        [Fact]
        public void JsonBodyRoundTripKeepsScalarsListsAndUnsetOptionals()
        {
            var value = new StructValue("spec");
            value.SetField("count", 5);
            value.SetField("ratio", 2.5);
            value.SetField("on", true);
            value.SetField("name", "a \"quoted\" name");
            // An OptionalValue created without an argument is unset, and it must stay unset after
            // the JSON round trip.
            value.SetField("note", new OptionalValue());
            value.SetField("ids", new ListValue(new IDataValue[] { new IntegerValue(1), new IntegerValue(2) }));

            // The embedded quotes in "name" check that string escaping survives writing and
            // parsing.
            byte[] json = new JsonDirectSerializer().Serialize(value);
            var back = (StructValue)new JsonDirectDeserializer().Deserialize(json);

            Assert.Equal(5, back.GetInteger("count"));
            Assert.Equal(2.5, back.GetDouble("ratio"));
            Assert.True(back.GetBoolean("on"));
            Assert.Equal("a \"quoted\" name", back.GetString("name"));
            Assert.False(back.GetOptional("note").IsSet);
            // The lists are compared as data values: same kinds, same items, same order.
            Assert.Equal(value.GetFieldValue("ids"), back.GetFieldValue("ids"));
        }

        [Fact]
        public void ReadingAFieldAsTheWrongKindThrowsCoreException()
        {
            var value = new StructValue("spec");
            value.SetField("count", 5);

            Assert.Throws<evteto.vapi.CoreException>(() => value.GetString("count"));
            // A missing field throws the same CoreException as a field of the wrong kind.
            Assert.Throws<evteto.vapi.CoreException>(() => value.GetString("absent"));
        }
    }
}

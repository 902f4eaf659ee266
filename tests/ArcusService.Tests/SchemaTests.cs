/*
 * Builds JSON for every message in the embedded schema from its field descriptors alone, with Fill
 * and Value recursing into nested messages. It parses that JSON with JsonParser and checks the
 * binary output of each field on its own against the schema's tag. It then checks that a fully
 * filled message survives a binary round trip unchanged.
 */
using System.Text;
using System.Text.Json.Nodes;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Kvaser.Arcus.Protos;

namespace ArcusService.Tests;

/// <summary>
/// Checks the committed message classes against the schema that ArcusParamsReflection embeds,
/// building every message from the descriptor alone.
/// </summary>
public sealed class SchemaTests
{
    [Fact]
    public void EveryMessageEncodesTheSchemaTagsAndRoundTripsUnchanged()
    {
        foreach (var message in ArcusParamsReflection.Descriptor.MessageTypes)
        {
            foreach (var field in message.Fields.InDeclarationOrder())
            {
                var json = new JsonObject { [field.JsonName] = Value(field) };
                var input = new CodedInputStream(JsonParser.Default.Parse(json.ToJsonString(), message).ToByteArray());
                // Only message, string and bytes fields are expected to be length-delimited; every
                // other type is expected to be a varint.
                var wireType = field.FieldType is FieldType.Message or FieldType.String or FieldType.Bytes
                    ? WireFormat.WireType.LengthDelimited
                    : WireFormat.WireType.Varint;
                // For example, string field 3 gives tag (3 << 3) | 2 = 26.
                Assert.True(WireFormat.MakeTag(field.FieldNumber, wireType) == input.ReadTag(), $"tag of {message.Name}.{field.Name}");
                // Skipping the value must reach the end, which shows the JSON wrote this one field
                // and nothing else.
                input.SkipLastField();
                Assert.True(input.IsAtEnd, $"{message.Name}.{field.Name} alone writes one field");
            }

            var full = Fill(message);
            var sent = JsonParser.Default.Parse(full.ToJsonString(), message);
            // This goes through the generated parser, so the committed class is checked against
            // the descriptor-driven encoding.
            var received = message.Parser.ParseFrom(sent.ToByteArray());
            // Re-parsing the formatter's output normalizes its whitespace; because every value is
            // non-default, the formatter does not omit any field.
            Assert.Equal(full.ToJsonString(), JsonNode.Parse(JsonFormatter.Default.Format(received))!.ToJsonString());
        }
    }

    /// <summary>Every field set to a non-default value; of a oneof only its first field.</summary>
    private static JsonObject Fill(MessageDescriptor message)
    {
        var json = new JsonObject();
        foreach (var field in message.Fields.InDeclarationOrder())
        {
            // Only the first member of a oneof is set, since a oneof holds a single value.
            if (field.ContainingOneof is null || field.ContainingOneof.Fields[0] == field)
            {
                json[field.JsonName] = Value(field);
            }
        }
        return json;
    }

    /// <summary>A value, in the form JsonFormatter writes, that differs from field to field.</summary>
    private static JsonNode Value(FieldDescriptor field)
    {
        // For example, UInt64 field 2 gives the string "5000000002", which is above the 32-bit
        // range. The default case turns field 4 into 304. An enum field takes its last value,
        // which differs from the zero first value when the enum has more than one.
        JsonNode value = field.FieldType switch
        {
            FieldType.String => field.Name,
            FieldType.Bytes => Convert.ToBase64String(Encoding.UTF8.GetBytes(field.Name)),
            FieldType.Bool => true,
            FieldType.UInt64 => (5_000_000_000UL + (ulong)field.FieldNumber).ToString(),
            FieldType.Enum => field.EnumType.Values[^1].Name,
            FieldType.Message => Fill(field.MessageType),
            _ => 300 + field.FieldNumber,
        };
        // A repeated field gets a one-element array holding the same value.
        return field.IsRepeated ? new JsonArray(value) : value;
    }
}

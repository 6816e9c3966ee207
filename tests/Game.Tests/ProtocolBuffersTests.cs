/*
 * Checks the protocol-buffer reader and writer on settings messages: a round trip of nested and
 * repeated fields, skipping of fields the target message does not know, and rejection of cut-off
 * input. Parse wraps the bytes in a CodedInputStream and passes the message constructor an empty
 * ExtensionRegistry, so only regular fields are read.
 */
using Google.ProtocolBuffers;
using Sh.Settings;
using Xunit;

namespace Game.Tests
{
    public class ProtocolBuffersTests
    {
        private static T Parse<T>(byte[] bytes, System.Func<ICodedInputStream, ExtensionRegistry, T> create)
        {
            return create(CodedInputStream.CreateInstance(bytes), ExtensionRegistry.CreateInstance());
        }

        [Fact]
        public void MessageWithNestedAndRepeatedFieldsRoundTrips()
        {
            // A negative value checks how negative integers are written, and the Cyrillic tag
            // checks that a string's length is counted in UTF-8 bytes rather than characters.
            var rule = new RandomMobRule(
                new[] { new WeightedValue(-3, 10), new WeightedValue(300, 1) },
                new[] { new WeightedValue(7, 2) },
                new[] { new RandomMobRule.Types.WeightedTags(5, new[] { "orc", "ранний" }) });

            byte[] bytes = rule.ToByteArray();
            var read = Parse(bytes, (i, r) => new RandomMobRule(i, r));

            // SerializedSize has to equal the bytes actually written, since the length prefix of
            // each nested message is taken from it.
            Assert.Equal(rule.SerializedSize, bytes.Length);
            Assert.Equal(rule, read);
            Assert.Equal(-3, read.TroopSizeList[0].Value);
            Assert.Equal(new[] { "orc", "ранний" }, read.MobTagsList[0].TagsList);
        }

        [Fact]
        public void UnknownFieldsAreSkipped()
        {
            // MobSelection's field 2 is a string list; WeightedValue knows field 1 but its field 2 is a varint.
            byte[] bytes = new MobSelection(42, new[] { "a", "b" }).ToByteArray();
            // Weight is absent from the result, so it keeps its default 0 while Value reads 42.
            var read = Parse(bytes, (i, r) => new WeightedValue(i, r));
            Assert.Equal(42, read.Value);
            Assert.Equal(0, read.Weight);

            // A fixed64, a fixed32 and a group before the known field.
            byte[] mixed = { 0x19, 1, 2, 3, 4, 5, 6, 7, 8, 0x25, 1, 2, 3, 4, 0x2B, 0x08, 0x01, 0x2C, 0x10, 0x09 };
            // A reader that could not skip each of these wire kinds would fail or misread before
            // reaching the field that carries the weight.
            Assert.Equal(9, Parse(mixed, (i, r) => new WeightedValue(i, r)).Weight);
        }

        [Fact]
        public void TruncatedMessageIsRejected()
        {
            byte[] bytes = new MobSelection(1, new[] { "abc" }).ToByteArray();
            // Dropping the last byte cuts the final string short, so the reader runs out of input
            // in the middle of a field and throws.
            System.Array.Resize(ref bytes, bytes.Length - 1);
            Assert.Throws<InvalidProtocolBufferException>(() => Parse(bytes, (i, r) => new MobSelection(i, r)));
        }
    }
}

/*
 * Converts an AllianceUpgradesOuterShellGlobalNotification to and from a seven-element MessagePack
 * array. Serialize writes Id, DateCreated, EmpireId and Category in slots 0 to 3, then
 * AllianceName, TargetPosition and Level in slots 4 to 6. Deserialize reads the same slots by
 * index, so both methods must change together if a slot moves. The string, DateTime, category and
 * HexIndex values go through formatters taken from the options' resolver, while the three ints are
 * written directly.
 */
using MessagePack;
using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    using System;
    using MessagePack;

    public sealed class AllianceUpgradesOuterShellGlobalNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceUpgradesOuterShellGlobalNotification>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceUpgradesOuterShellGlobalNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                // A null notification becomes a single nil, which Deserialize maps back to null.
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            // AllianceName goes through the string formatter even when null, so slot 4 is still
            // written and the count stays seven.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AllianceName, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetPosition, options);
            writer.Write(value.Level);
        }

        public global::Dortanix.ClientObjects.Notifications.AllianceUpgradesOuterShellGlobalNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // This depth step pairs with reader.Depth-- at the end; nesting beyond the configured
            // maximum fails here.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Each slot starts at its default. A slot absent from a shorter array therefore leaves
            // AllianceName null, Level and EmpireId at 0, and DateTime and HexIndex at their
            // defaults.
            var AllianceName = default(string);
            var TargetPosition = default(global::Dortanix.HexIndex);
            var Level = default(int);
            var EmpireId = default(int);
            var Category = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var Id = default(int);
            var DateCreated = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        AllianceName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        TargetPosition = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        Level = reader.ReadInt32();
                        break;
                    case 2:
                        EmpireId = reader.ReadInt32();
                        break;
                    case 3:
                        Category = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        Id = reader.ReadInt32();
                        break;
                    case 1:
                        DateCreated = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Indices 7 and up are consumed and dropped, so the reader stays aligned with
                    // the value that follows this array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is created only after every element has been read; each local is then
            // copied onto it.
            var result = new global::Dortanix.ClientObjects.Notifications.AllianceUpgradesOuterShellGlobalNotification();
            result.AllianceName = AllianceName;
            result.TargetPosition = TargetPosition;
            result.Level = Level;
            result.EmpireId = EmpireId;
            result.Category = Category;
            result.Id = Id;
            result.DateCreated = DateCreated;
            reader.Depth--;
            return result;
        }
    }
}

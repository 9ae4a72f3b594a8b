/*
 * Converts NotificationDataModel values to and from MessagePack as a one-element array whose only
 * element, at index 0, is the PersistentNotification, encoded by whatever formatter the options'
 * resolver returns for that type. A null model is written as nil and read back as null.
 */
using System.Runtime.CompilerServices;
using MessagePack;
using MessagePack.Formatters;
using Dortanix;
using Dortanix.ClientObjects;
using Dortanix.ClientObjects.Notifications;


// ReSharper disable RedundantExplicitCollectionCreationExpression
// ReSharper disable RedundantNameQualifier
// ReSharper disable LocalizableElement
#pragma warning disable 169
#pragma warning disable 649

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
    using Dortanix.Shared.Commons.Networking.DataModels;

    public sealed class NotificationDataModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.NotificationDataModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.NotificationDataModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            
            // The count must match the single value written next; a new property would go at index
            // 1, with this count raised and a matching case added in Deserialize.
            writer.WriteArrayHeader(1);
            
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotification>().Serialize(ref writer, value.Notification, options);
        }

        public global::Dortanix.Shared.Commons.Networking.DataModels.NotificationDataModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Depth is raised here and lowered again before returning, so the nested notification
            // counts toward the limit in options.Security.
            options.Security.DepthStep(ref reader);
            
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Notification__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotification);
            
            // An empty array leaves Notification null, and any element past index 0 is skipped, so
            // arrays of other lengths still keep the reader aligned.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Notification__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotification>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The model is built only after the array has been read, through its parameterless
            // constructor and the Notification setter.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.NotificationDataModel();
            ____result.Notification = __Notification__;
            reader.Depth--;
            return ____result;
        }
    }
}

#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 649

using System;
using MessagePack;
using Dortanix.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Alliances;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Contains the information for the server to create an alliance memo.
    /// </summary>
    [MessagePackObject(false)]
    public class CreateAllianceMemoBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// This value will be ignored.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [Key(0)]
        public Int32 Id { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// This value will be retained and displayed in the game.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        [Key(1)]
        public String Title { get; set; }

        /// <summary>
        /// Gets or sets the memo text.
        /// This value will be retained and displayed in the game.
        /// </summary>
        /// <value>
        /// The memo text.
        /// </value>
        [Key(2)]
        public String Text { get; set; }

        /// <summary>
        /// Gets or sets the time stamp.
        /// This value will be ignored.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        [Key(3)]
        public DateTime TimeStamp { get; set; }
    }

    /// <summary>
    /// Contains the information for the server to delete an alliance memo.
    /// </summary>
    [MessagePackObject(false)]
    public class DeleteAllianceMemoBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the memo identifier.
        /// This value is required to target a memo for deletion.
        /// </summary>
        /// <value>
        /// The memo identifier.
        /// </value>
        [Key(0)]
        public Int32 MemoId { get; set; }
    }

    /// <summary>
    /// Contains the information for the server to set an alliance crest.
    /// </summary>
    [MessagePackObject(false)]
    public class SetAllianceCrestBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the alliance identifier.
        /// This value will be ignored.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [Key(0)]
        public Int32 AllianceId { get; set; }

        /// <summary>
        /// Gets or sets the alliance crest.
        /// This value will be retained and used.
        /// </summary>
        /// <value>
        /// The alliance crest.
        /// </value>
        [Key(1)]
        public AllianceCrest AllianceCrest { get; set; }
    }

    /// <summary>
    /// Contains the information for the server to update an alliance memo.
    /// </summary>
    [MessagePackObject(false)]
    public class UpdateAllianceMemoBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the memo.
        /// This value is required to target an existing memo to be updated.
        /// </summary>
        /// <value>
        /// The memo.
        /// </value>
        [Key(0)]
        public AllianceMemo Memo { get; set; }
    }

    /// <summary>
    /// Binding model used for the create alliance operation call.
    /// </summary>
    [MessagePackObject(false)]
    [Union(0, typeof(CreateAllianceAssaultOperationBindingModel))]
    [Union(1, typeof(CreateAllianceBuildStationOperationBindingModel))]
    public abstract class ACreateAllianceOperationBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the alliance identifier.
        /// Note:  This value will be ignored.
        /// </summary>
        /// <value>
        /// The alliance identifier.
        /// </value>
        [Key(0)]
        public Int32 AllianceId { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        [Key(1)]
        public String Title { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [Key(2)]
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the destination.
        /// </summary>
        /// <value>
        /// The destination.
        /// </value>
        [Key(3)]
        public HexIndex Destination { get; set; }

        /// <summary>
        /// Gets or sets the arrival time.
        /// </summary>
        /// <value>
        /// The arrival time.
        /// </value>
        [Key(4)]
        public DateTime ArrivalTime { get; set; }
    }

    /// <summary>
    /// Binding model for adding an alliance relation.
    /// </summary>
    [MessagePackObject(false)]
    public class AddAllianceRelationBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the alliance identifier.
        /// Note: This value will be ignored, as it will be 
        /// populated with the alliance that the current player calling is within.
        /// </summary>
        /// <value>
        /// The alliance identifier.
        /// </value>
        [Key(0)]
        public Int32 AllianceId { get; set; }

        /// <summary>
        /// Gets or sets the target alliance identifier.
        /// Note: This value will be retained.
        /// </summary>
        /// <value>
        /// The alliance identifier of the target alliance.
        /// </value>
        [Key(1)]
        public Int32 TargetAllianceId { get; set; }

        /// <summary>
        /// Gets or sets the intended type of the relation.
        /// Note: This value will be retained.
        /// </summary>
        /// <value>
        /// The relation type.
        /// </value>
        [Key(2)]
        public AllianceRelationType RelationType { get; set; }
    }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>Serializer generated by MessagePackCompiler</summary>
    public sealed class CreateAllianceMemoBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceMemoBindingModel>
    {

        /// <summary>
        /// Writes the memo as a four-element MessagePack array, one element per Key index, so field
        /// order on the wire follows the Key numbers rather than the property names.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceMemoBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null model is sent as a single nil, which Deserialize turns back into null before
            // reading any array header.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The count here must equal the number of writes below; a mismatch leaves the reader
            // out of step with every value that follows.
            writer.WriteArrayHeader(4);
            // Id is still written even though the server ignores it, because removing it would
            // shift Title, Text and TimeStamp to the wrong indices.
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Text, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.TimeStamp, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceMemoBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader's nesting depth and throws once the configured maximum is passed;
            // the matching decrement sits just before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Id__ = default(int);
            var __Title__ = default(string);
            var __Text__ = default(string);
            var __TimeStamp__ = default(global::System.DateTime);

            // Elements are matched by position only. A shorter array leaves the remaining fields
            // at their defaults, for example a two-element array gives Text null and TimeStamp
            // default(DateTime).
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Text__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __TimeStamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Elements past index 3 are skipped so a sender with extra trailing fields can
                    // still be read.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The model is built only after the whole array has been consumed, so a read that
            // throws part way never yields a half-filled object.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceMemoBindingModel();
            ____result.Id = __Id__;
            ____result.Title = __Title__;
            ____result.Text = __Text__;
            ____result.TimeStamp = __TimeStamp__;
            reader.Depth--;
            return ____result;
        }
    }

}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>Serializer generated by MessagePackCompiler</summary>
    public sealed class DeleteAllianceMemoBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.DeleteAllianceMemoBindingModel>
    {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.DeleteAllianceMemoBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // One element per Key index; MemoId at index 0 is the only field, and the server needs
            // it to find the memo to delete.
            writer.WriteArrayHeader(1);
            writer.Write(value.MemoId);
        }
        
        public global::Dortanix.Shared.Commons.Networking.BindingModels.DeleteAllianceMemoBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Each DepthStep here is balanced by the decrement before the return on this non-null
            // path.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __MemoId__ = default(int);
        
            // An empty array leaves MemoId at 0, and any element after the first is skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __MemoId__ = reader.ReadInt32();
                        break;
                    default: 
                        reader.Skip();
                        break;
                }
            }
        
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.DeleteAllianceMemoBindingModel();
            ____result.MemoId = __MemoId__;
            reader.Depth--;
            return ____result;
        }
    }

}

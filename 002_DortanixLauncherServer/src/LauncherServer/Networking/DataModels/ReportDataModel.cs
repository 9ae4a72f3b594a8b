/*
 * Wraps a report header in a one-member MessagePack object and provides a formatter for it.
 * Serializing writes nil for a null wrapper, and otherwise a one-element array whose slot 0 is the
 * header, encoded by the formatter the resolver returns for AReportHeader. Deserializing reads
 * that array by position, so the formatter and the Key(0) attribute must agree.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.GameMessages;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class ReportHeaderDataModel
    {
        [Key(0)] public AReportHeader Header { get; set; }
    }

    public static class _ReportDataModel
    {
        public static ReportHeaderDataModel ToDataModel(this AReportHeader @this) => new ReportHeaderDataModel()
        {
            Header = @this
        };
    }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
  /// <inheritdoc />
  public sealed class ReportHeaderDataModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.ReportHeaderDataModel>
  {
    /// <summary>
    /// Serialize
    /// </summary>
    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.ReportHeaderDataModel value, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // The header count declared here must match the number of elements written after it, or
      // readers lose their place in the stream.
      writer.WriteArrayHeader(1);
      formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.GameMessages.AReportHeader>().Serialize(ref writer, value.Header, options);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.ReportHeaderDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      // Nil in the payload gives a null wrapper, matching the null branch of Serialize.
      if (reader.TryReadNil())
      {
        return null;
      }

      // Counts one nesting level against the security depth limit; the decrement before returning
      // keeps the count balanced.
      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      var length = reader.ReadArrayHeader();

      var __Header__ = default(global::Dortanix.Shared.Commons.GameMessages.AReportHeader);

      // Index 0 becomes the header and any later elements are skipped, so a longer array written
      // by a model with more keys still decodes.
      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          case 0:
            __Header__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.GameMessages.AReportHeader>().Deserialize(ref reader, options);
            break;
          default:
            reader.Skip();
            break;
        }
      }

      // An empty array leaves Header at null instead of failing.
      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.ReportHeaderDataModel();
      ____result.Header = __Header__;

      reader.Depth--;
      return ____result;
    }
  }
}

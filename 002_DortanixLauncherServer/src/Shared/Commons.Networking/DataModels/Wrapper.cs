/*
 * Wraps a single value of type T in a MessagePack object, so a string, an int array or a Guid
 * sequence can be sent as one keyed payload. One formatter per closed type writes the wrapper as a
 * one-element array holding Content and reads it back. Each formatter treats nil as a null
 * wrapper. Each one raises the reader depth on entry and lowers it again before returning.
 */
using System;
using System.Collections.Generic;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    /// <summary>
    /// Union keys 0 to 2 tag the three closed types whose formatters follow.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(Wrapper<string>))]
    [Union(1, typeof(Wrapper<int[]>))]
    [Union(2, typeof(Wrapper<IEnumerable<Guid>>))]
    public class Wrapper<T>
    {
        [Key(0)]
        public T Content { get; set; }
    }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
  /// <inheritdoc />
  public sealed class Wrapper_IEnumerable_Guid__Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<global::System.Collections.Generic.IEnumerable<global::System.Guid>>>
  {
    /// <summary>
    /// Serialize
    /// </summary>
    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<global::System.Collections.Generic.IEnumerable<global::System.Guid>> value, global::MessagePack.MessagePackSerializerOptions options)
    {
      // A null wrapper is written as a single nil, which Deserialize turns back into null through
      // TryReadNil.
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      // The array length of 1 matches the single key, with Content at index 0. Deserialize reads
      // Content by that position.
      writer.WriteArrayHeader(1);
      // GetFormatterWithVerify throws if the resolver has no formatter for IEnumerable<Guid>.
      formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::System.Guid>>().Serialize(ref writer, value.Content, options);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<global::System.Collections.Generic.IEnumerable<global::System.Guid>> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (reader.TryReadNil())
      {
        return null;
      }

      // DepthStep raises reader.Depth and throws once the configured maximum nesting depth is
      // exceeded. It must be balanced by the decrement before returning.
      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      // ReadArrayHeader throws if the next value is not an array, for example if it is a map.
      var length = reader.ReadArrayHeader();

      var __Content__ = default(global::System.Collections.Generic.IEnumerable<global::System.Guid>);

      // Elements are matched by position. Length 1 fills Content. Length 3 fills Content from
      // element 0 and skips elements 1 and 2. Length 0 leaves Content null.
      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          case 0:
            __Content__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IEnumerable<global::System.Guid>>().Deserialize(ref reader, options);
            break;
          default:
            // Skip consumes a whole element, including nested arrays or maps, so the reader stays
            // aligned for the next index.
            reader.Skip();
            break;
        }
      }

      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<global::System.Collections.Generic.IEnumerable<global::System.Guid>>();
      ____result.Content = __Content__;

      // Undoes the DepthStep above so the nesting depth stays correct for the caller's remaining
      // reads.
      reader.Depth--;
      return ____result;
    }
  }

  /// <inheritdoc />
  public sealed class Wrapper_intArray1_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<int[]>>
  {
    /// <summary>
    /// Serialize
    /// </summary>
    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<int[]> value, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      writer.WriteArrayHeader(1);
      formatterResolver.GetFormatterWithVerify<int[]>().Serialize(ref writer, value.Content, options);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<int[]> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (reader.TryReadNil())
      {
        return null;
      }

      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      var length = reader.ReadArrayHeader();

      // If the incoming array is empty, this stays null, so the wrapper's Content is null rather
      // than an empty int array.
      var __Content__ = default(int[]);

      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          case 0:
            __Content__ = formatterResolver.GetFormatterWithVerify<int[]>().Deserialize(ref reader, options);
            break;
          default:
            reader.Skip();
            break;
        }
      }

      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<int[]>();
      ____result.Content = __Content__;

      reader.Depth--;
      return ____result;
    }
  }

  /// <inheritdoc />
  public sealed class Wrapper_string_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<string>>
  {
    /// <summary>
    /// Serialize
    /// </summary>
    public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<string> value, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (value == null)
      {
        writer.WriteNil();
        return;
      }

      var formatterResolver = options.Resolver;
      writer.WriteArrayHeader(1);
      // A string Content is written by the string formatter that the resolver returns.
      formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Content, options);
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    public global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<string> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
    {
      if (reader.TryReadNil())
      {
        return null;
      }

      options.Security.DepthStep(ref reader);
      var formatterResolver = options.Resolver;
      var length = reader.ReadArrayHeader();

      var __Content__ = default(string);

      for (int i = 0; i < length; i++)
      {
        switch (i)
        {
          case 0:
            __Content__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
            break;
          default:
            reader.Skip();
            break;
        }
      }

      // The wrapper is built only after the loop, so Content holds element 0 even when later
      // elements were skipped.
      var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.Wrapper<string>();
      ____result.Content = __Content__;

      // Balances the DepthStep at the start of this method.
      reader.Depth--;
      return ____result;
    }
  }
}

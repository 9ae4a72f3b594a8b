/*
 * Supplies formatters by type, looking each one up once per type and keeping it in a static
 * generic cache so later calls for the same type return the stored formatter directly.
 */
using MessagePack;

namespace MessagePack.Resolvers
{
    public class GeneratedResolver : IFormatterResolver
    {
        public static readonly IFormatterResolver Instance = new GeneratedResolver();

        /// <summary>
        /// The private constructor means callers use the shared Instance.
        /// </summary>
        GeneratedResolver()
        {
        }

        public MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            return FormatterCache<T>.Formatter;
        }

        private static class FormatterCache<T>
        {
            internal static readonly MessagePack.Formatters.IMessagePackFormatter<T> Formatter;

            /// <summary>
            /// Runs once for each type T, so the lookup below happens at most once per type. When
            /// the helper returns null, Formatter stays null and GetFormatter returns null for that
            /// type.
            /// </summary>
            static FormatterCache()
            {
                object ResolverGetFormatterHelper = GeneratedResolverGetFormatterHelper.GetFormatter(typeof(T));
                if (ResolverGetFormatterHelper != null)
                {
                    Formatter = (MessagePack.Formatters.IMessagePackFormatter<T>)ResolverGetFormatterHelper;
                }
            }
        }
    }
}

/*
 * Gives access to a language source's LanguageSourceData.
 */
namespace I2.Loc
{
    public interface ILanguageSource
    {
        LanguageSourceData SourceData { get; set; }
    }
}

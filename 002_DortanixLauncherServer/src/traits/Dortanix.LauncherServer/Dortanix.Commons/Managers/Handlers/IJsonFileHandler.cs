/*
 * Returns the content of a JSON file chosen by JsonFileType, aliased here as P, and lists the
 * available files.
 */
using Dortanix.Commons.Entities;
using System.Collections.Generic;
using P = Dortanix.Commons.Managers.JsonFileType;

namespace Dortanix.Commons.Managers.Handlers
{
    public interface IJsonFileHandler
    {
        string GetContentOf(P type);

        IEnumerable<JsonFileInfo> GetFiles();
    }
}

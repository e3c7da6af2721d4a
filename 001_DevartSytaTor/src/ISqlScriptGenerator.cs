/*
 * Declares generation of one script text for a collection of objects and a content kind.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface ISqlScriptGenerator
    {
        string Generate(ICollection<IDbObject> dbObjects, GenerateContentType contentType);
    }
}

/*
 * Declares an empty internal class that has no members.
 */
using EmailFiler.Configuration;
using System.Xml.Serialization;

namespace EmailFiler.Functions
{
    class FileFunctions
    {
    }
}

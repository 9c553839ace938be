/*
 * Holds deserialized user JSON whose payload sits under "data".
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}

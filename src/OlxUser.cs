/*
 * Top-level wrapper whose data property holds the deserialized user record.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
	}
}

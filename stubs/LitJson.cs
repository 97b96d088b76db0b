// Stand-in for LitJson, which no package registry serves: the two calls that the game scripts make,
// handed on to System.Text.Json. Public fields are mapped, as LitJson maps them, and text that is not
// JSON throws.
using System.Text.Json;

namespace LitJson {
    public static class JsonMapper {
        private static readonly JsonSerializerOptions sOptions = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) {
            // Null throws here; LitJson writes "null".
            return JsonSerializer.Serialize(obj, obj.GetType(), sOptions);
        }

        public static T ToObject<T>(string json) {
            return JsonSerializer.Deserialize<T>(json, sOptions);
        }
    }
}

using LitJson;

namespace Model
{
    public static class JsonHelper
    {
        /// <summary>
        /// Reads JSON with LitJson's mapper, so the conversions that JsonInit registers apply.
        /// </summary>
        public static T FromJson<T>(this string str)
        {
            return JsonMapper.ToObject<T>(str);
        }
    }
}

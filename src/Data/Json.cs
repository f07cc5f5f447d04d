/*
 * Extension method turning any object into a JSON string, with dates written in a fixed
 * year-month-day hour-minute-second pattern.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ImportantDemo.Data
{
    public static class Json
    {
        public static string ToJson(this object obj)
        {
            IsoDateTimeConverter timeConverter = new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" };
            return JsonConvert.SerializeObject(obj, timeConverter);

        }
    }
}

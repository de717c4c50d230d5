/*
 * Converts T to indented JSON and back with Newtonsoft.Json, returning default(T) for a null
 * string. Printer holds only a name and a connection flag.
 */
using System;
using Newtonsoft.Json;
namespace FenteVo.Printer.Common
{
    public class ObjectSerialize<T>
    {
        public string ObjectToJson(T _t)
        {
            return JsonConvert.SerializeObject(_t, Newtonsoft.Json.Formatting.Indented);
        }
        public T JsonToObject(String str)
        {
            if (str == null)
                return default(T);
            return JsonConvert.DeserializeObject<T>(str);
        }
       
       
    }
    public class Printer
    {
        public string printer_name;
        public bool isconnect;

    }	
}

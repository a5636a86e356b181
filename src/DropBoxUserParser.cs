/*
 * Reads JSON text with Newtonsoft.Json, either counting members whose profile status tag is active
 * or joining the keys of a list of string dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace DataParser
{
    public class DropBoxUserParser
    {
        public int GetActiveUserCount(string jsonText)
        {
            int cnt = 0;
            // This rewrites every ".tag" in the text, values included.
            jsonText = jsonText.Replace(".tag", "dotTag");
            JObject rootObj = JObject.Parse(jsonText);
            try
            {
                cnt= rootObj["members"].Where(member => (string)member["profile"]["status"]["dotTag"] == "active").Count();
            }
            catch (Exception) { }
            return cnt;
        }
        public string GetNodeInformation(string jsonStr)
        {
            string names = "";
            List<Dictionary<string, string>> rootObj = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(jsonStr);
            foreach (var item in rootObj)
            {
                foreach (KeyValuePair<string, string> pair in item)
                {
                    // Every key gets a leading comma, so [{"a":"1"},{"b":"2"}] yields ",a,b"; an
                    // empty list yields "".
                    names = names + "," + pair.Key;
                }
            }
          
            return names;
        }
    }
}

/*
 * Json.NET contract resolver built from a list of property names to exclude; the constructor does
 * not store that list, CreateProperties returns the default property list, and FilterProperty
 * returns true for every property.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace CalsaLia
{
    public class ExcludePropertiesContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// Never assigned, so it stays null.
        /// </summary>
        private IEnumerable<string> lstExclude;

        public ExcludePropertiesContractResolver(IEnumerable<string> excludedProperties)
        {
        }

        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            return base.CreateProperties(type, memberSerialization);
        }

        //此方法用来过滤封杀掉类对象的属性集合；
        private bool FilterProperty(JsonProperty p)
        {
            return true;
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Telvitia.Models
{
    /// <summary>
    /// Utility class for helping create relationship links.
    /// </summary>
    public static class RelationBuilder
    {
        /// <summary>
        /// Get the related type based upon the resource type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetRel(Type type)
        {
            // A type checked against itself: it counts as nested only when it has a public
            // property of its own type.
            return GetRel(type, type);
        }

        /// <summary>
        /// Get the relative name for a resource type as found within another resource type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static string GetRel(Type type, Type parent)
        {
            // The result is cached for each (type, parent) pair, so reflection runs once for each
            // pair. GetOrAdd can run the factory more than once under a race, but the factory is
            // deterministic.
            return s_relations.GetOrAdd(Tuple.Create(type, parent), t =>
            {
                // For example, City inside a Region parent that exposes a City property gives
                // "region/city"; otherwise it gives "city".
                return GetResourcePropertyTypes(parent).Contains(type)
                            ? $"{SnakeCase(parent.Name)}/{SnakeCase(type.Name)}"
                            : SnakeCase(type.Name);
            });
        }

        private static readonly ConcurrentDictionary<Tuple<Type, Type>, string> s_relations =
            new ConcurrentDictionary<Tuple<Type, Type>, string>();

        /// <summary>
        /// Convert a string into snake casing for api url generation
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string SnakeCase(string name)
        {
            // A null name throws here when Length is read. An empty name gives an empty string.
            var builder = new StringBuilder();
            for(int i = 0;i < name.Length; i++)
            {
                var c = name[i];
                // An underscore goes before every upper-case letter except the first, so
                // "CityList" gives "city_list". Runs of capitals split per letter, so "ID" gives
                // "i_d".
                if(i > 0 && char.IsUpper(c))
                {
                    builder.Append('_');
                }
                builder.Append(char.ToLower(c));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Convert a string from snake casing into pascal casing
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string UnSnakeCase(string name)
        {
            // This does not exactly reverse SnakeCase: "i_d" gives "ID", but "city_list" gives
            // "CityList" only because each segment is lower case.
            var builder = new StringBuilder();
            bool toUpper = false;
            for (int i = 0; i < name.Length; i++)
            {
                var c = name[i];

                // The first character is always upper-cased, even if it is an underscore.
                if (i == 0)
                {
                    builder.Append(char.ToUpper(c));
                    continue;
                }

                // Repeated underscores collapse into one, and a trailing underscore is dropped.
                if(c == '_')
                {
                    toUpper = true;
                    continue;
                }
                else if(toUpper)
                {
                    builder.Append(char.ToUpper(c));
                    toUpper = false;
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        private static readonly ConcurrentDictionary<Type, System.Collections.Generic.HashSet<Type>> s_propertyTypes =
            new ConcurrentDictionary<Type, System.Collections.Generic.HashSet<Type>>();

        private static System.Collections.Generic.HashSet<Type> GetResourcePropertyTypes(Type type)
        {
            // The result is cached for each type. The set holds only the distinct Resource-derived
            // types of public readable non-indexer properties.
            return s_propertyTypes.GetOrAdd(type, t =>
            {
                var properties = new System.Collections.Generic.HashSet<Type>();

                // Find every resource type required by the resource
                var resourceProperties =
                    from prop in t.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    where prop.GetIndexParameters().Length == 0 &&
                          prop.GetMethod != null
                    select prop;

                foreach (var prop in resourceProperties)
                {
                    // Contains is redundant with HashSet.Add but harmless. Properties of list
                    // types count only if those types derive from Resource.
                    if(typeof(Resource).IsAssignableFrom(prop.PropertyType) && !properties.Contains(prop.PropertyType))
                    {
                        properties.Add(prop.PropertyType);
                    }
                }
                return properties;
            });
        }
    }
}

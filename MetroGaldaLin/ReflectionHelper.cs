/*
 * Copies the public properties of a type, as Type.GetProperties returns them, into a new list the
 * caller can change.
 */
using System.Collections.Generic;
using System.Reflection;


namespace MetroGaldaLin
{
    public static class ReflectionHelper
    {

        public static List<PropertyInfo> GetProperties(System.Type type) {
            var retVal = new List<PropertyInfo>();
            // The list keeps the order of the returned array.
            foreach (var p in type.GetProperties()) {
                retVal.Add(p);
            }

            return retVal;
        }

    }
}

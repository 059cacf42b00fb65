/*
 * GetProperties copies the public instance and static properties of type into a new List.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace PelsaTia
{
    public class WP8ReflectionHelper
    {
        public static List<PropertyInfo> GetProperties(Type type)
        {
            return new List<PropertyInfo>(type.GetProperties());
        }
    }
}

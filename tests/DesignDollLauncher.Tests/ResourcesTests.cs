/*
 * Uses reflection to check that every public static string property on both resource classes
 * returns a non-empty value, and fails with the names of any that are null or empty.
 */
using System;
using System.Linq;
using System.Reflection;
using DesignDollLauncher.Properties;
using Xunit;

namespace DesignDollLauncher.Tests
{
    public class ResourcesTests
    {
        [Theory]
        [InlineData(typeof(Resources))]
        [InlineData(typeof(Resources_ja_JPa))]
        public void EveryStringHasAValue(Type resources)
        {
            // Only string-typed properties are read, each with a null target because they are
            // static; the query stays lazy until Assert.Empty enumerates it.
            var missing = resources.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .Where(p => string.IsNullOrEmpty((string)p.GetValue(null)))
                .Select(p => p.Name);

            Assert.Empty(missing);
        }
    }
}

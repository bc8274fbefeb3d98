/*
 * Turns text into a Guid; malformed or null text throws.
 */
using System;

namespace CeaseFireLibrary
{
    public static class GenericConversion
    {
        public static Guid ConvertToGUID(string text)
        {
            return new Guid(text);
        }
    }
}

/*
 * Data-free Unity property attribute allowed on fields and properties, where its presence alone
 * carries meaning.
 */
using UnityEngine;
using System;

namespace SoldeNix.EditorAttributes
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class DisplayPrivateFieldAttribute : PropertyAttribute
    {
        public DisplayPrivateFieldAttribute()
        {}
    }
}

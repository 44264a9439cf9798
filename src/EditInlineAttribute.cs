/*
 * Data-free Unity property attribute restricted to fields, where its presence alone carries
 * meaning.
 */
using System;
using UnityEngine;

namespace SoldeNix.EditorAttributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EditInlineAttribute : PropertyAttribute
    {
        public EditInlineAttribute()
        {}
    }
}

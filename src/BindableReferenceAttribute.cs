/*
 * Data-free Unity property attribute whose presence on a member is its only signal.
 */
using UnityEngine;

namespace SoldeNix.EditorAttributes
{
    public class BindableReferenceAttribute : PropertyAttribute
    {
        public BindableReferenceAttribute()
        {}
    }
}

using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// Session level of a session description: the attributes that apply to every media
    /// description in it.
    /// </summary>
    internal class TemplateContext
    {
        private readonly List<BookmarkLoader> attributes = new List<BookmarkLoader>();

        /// <summary>
        /// The session-level attributes, in the order they were added.
        /// </summary>
        public BookmarkLoader[] ProcessFunction
        {
            get
            {
                return attributes.ToArray();
            }
        }

        public void AddAttribute(BookmarkLoader attribute)
        {
            if (attribute == null)
            {
                throw new ArgumentNullException("attribute");
            }
            attributes.Add(attribute);
        }
    }
}

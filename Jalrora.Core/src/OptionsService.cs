using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    /// <summary>
    /// Media description of a session description: the media line, optional connection data and
    /// the media-level attributes in the order they were added.
    /// </summary>
    internal class OptionsService
    {
        private readonly List<BookmarkLoader> attributes = new List<BookmarkLoader>();

        public OptionsService(GroupQueue media)
        {
            if (media == null)
            {
                throw new ArgumentNullException("media");
            }
            Media = media;
        }

        public GroupQueue Media { get; private set; }

        /// <summary>
        /// Null when the description carries no connection data of its own.
        /// </summary>
        public BookmarkQueue ConnectionData { get; set; }

        public BookmarkLoader[] Attributes
        {
            get
            {
                return attributes.ToArray();
            }
        }

        /// <summary>
        /// Appends a media-level attribute.
        /// </summary>
        public void ProcessFunction(BookmarkLoader attribute)
        {
            if (attribute == null)
            {
                throw new ArgumentNullException("attribute");
            }
            attributes.Add(attribute);
        }
    }
}

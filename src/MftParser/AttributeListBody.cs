namespace MftParser
{
    using System.Collections.Generic;

    /// <summary>
    /// Structure of attribute list element see at http://www.microsoft.com/technet/sysinternals/FileAndDisk/Ntfs.mspx
    /// </summary>    
    internal class AttributeListBody : MftAttributeBody
    {
        private List<AttributeListElement> elements;

        #region Properties
        /// <summary>
        /// Hands out the internal list itself, so callers can add or remove elements in place.
        /// </summary>
        public List<AttributeListElement> Elements
        {
            get { return elements; }
        }
        #endregion
    }

    // Элемент списка атрибутов.
    internal class AttributeListElement
    {
    }
}

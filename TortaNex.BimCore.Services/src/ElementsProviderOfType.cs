/*
 * Wraps a Revit element lookup as a value provider: the type fixed at construction is passed, with
 * each document, to a collector helper whose element list is returned.
 */
using TortaNex.Common.ValueProviders.Interfaces;
using TortaNex.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace TortaNex.BimCore.Services.ElementProviders
{
    /// <summary>
    /// 提供指定类型的元素
    /// </summary>
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Every call reuses the stored type, so one instance can serve many documents.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }


    }
}

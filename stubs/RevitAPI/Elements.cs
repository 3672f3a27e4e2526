// Stand-in for Revit's document and element types (Autodesk.Revit.DB): Revit cannot run here. A
// Document keeps its elements in memory; elements are made with plain constructors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public enum BuiltInCategory
    {
        OST_StructuralFraming,
        OST_StructuralColumns
    }

    public class ElementId : IEquatable<ElementId>
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public bool Equals(ElementId other) => other is not null && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
        public static bool operator ==(ElementId a, ElementId b) => a?.Equals(b) ?? b is null;
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }

    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        internal IEnumerable<Element> Elements => _elements.Values;

        /// <summary>
        /// Ids here count up from 1 in creation order, and every element joins its document when
        /// constructed; Revit assigns its own ids and creates elements only through its API.
        /// </summary>
        internal ElementId Add(Element element)
        {
            var id = new ElementId(_elements.Count + 1);
            _elements.Add(id, element);
            return id;
        }

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var e) ? e : null;
    }

    public class Category
    {
        public Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
        }

        public BuiltInCategory BuiltInCategory { get; }
    }

    public class Parameter
    {
        private readonly object _value;

        public Parameter(string name, object value)
        {
            Name = name;
            _value = value;
        }

        internal string Name { get; }

        public StorageType StorageType => _value switch
        {
            string => StorageType.String,
            double => StorageType.Double,
            int => StorageType.Integer,
            ElementId => StorageType.ElementId,
            _ => StorageType.None
        };

        public string AsString() => _value as string;
        public double AsDouble() => _value is double d ? d : 0;
        /// <summary>
        /// Gives the raw value in invariant format with no units, whereas Revit formats the value
        /// as it is shown to the user.
        /// </summary>
        public string AsValueString() => Convert.ToString(_value, CultureInfo.InvariantCulture);
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString().ToUpperInvariant();
        public string Name { get; set; }
        public Category Category { get; set; }
        public Location Location { get; set; }
        public List<Parameter> Parameters { get; } = new List<Parameter>();
        public List<ElementId> MaterialIds { get; } = new List<ElementId>();

        public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Name == name);

        public virtual ElementId GetTypeId() => ElementId.InvalidElementId;

        /// <summary>
        /// The argument is ignored and the list set on the element is returned; Revit returns
        /// either paint or non-paint materials according to it.
        /// </summary>
        public ICollection<ElementId> GetMaterialIds(bool returnPaintMaterials) => MaterialIds;
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, FamilySymbol symbol) : base(document)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
        public ElementId StructuralMaterialId { get; set; } = ElementId.InvalidElementId;

        public override ElementId GetTypeId() => Symbol.Id;
    }

    public class Material : Element
    {
        public Material(Document document) : base(document)
        {
        }
    }

    public class View : Element
    {
        public View(Document document, XYZ viewDirection) : base(document)
        {
            ViewDirection = viewDirection;
        }

        public XYZ ViewDirection { get; }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document)
        {
        }
    }

    /// <summary>Its value is measured between its first and last reference along its line.</summary>
    public class Dimension : Element
    {
        internal Dimension(Document document, View view, Line line, ReferenceArray references, DimensionType type) : base(document)
        {
            View = view;
            Curve = line;
            DimensionType = type;
            Value = Math.Abs((references[references.Size - 1].GlobalPoint - references[0].GlobalPoint).DotProduct(line.Direction));
        }

        public View View { get; }
        public Curve Curve { get; }
        public DimensionType DimensionType { get; }
        public double? Value { get; }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        /// <summary>
        /// Enumerating a collector with no filter applied gives every element here, whereas Revit
        /// throws.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// No transaction is needed here, whereas Revit requires an open transaction to create a
        /// dimension.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new Dimension(_document, view, line, references, dimensionType);
    }
}

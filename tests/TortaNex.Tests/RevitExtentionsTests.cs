/*
 * Tests for assorted helpers: a by-class element provider, a line comparer, a list-view
 * default-order sorter, ToString formats, predefined parameter infos and their GUID checks, a
 * failure preprocessor, inserted-element pairs and property-change notification. Each test builds
 * its own objects, and no document is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using TortaNex.BimCore.Enums;
using TortaNex.BimCore.Services.ElementProviders;
using TortaNex.ElementExtentions.StorageClasses;
using TortaNex.ElementExtentions.StorageClasses.CNC.DataClasses;
using TortaNex.Geometry;
using TortaNex.Revit.Extentions.Calculate.Heating;
using TortaNex.Revit.Extentions.Common.Controls;
using TortaNex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using TortaNex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TortaNex.Revit.Extentions.Forms;
using Xunit;

namespace TortaNex.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void ElementsProviderOfTypeGivesOnlyThatClass()
        {
            var doc = new Document();
            var instance = new FamilyInstance(doc, new FamilySymbol(doc));
            // The material is created in the same document but must not be returned, since the
            // provider filters by exact class.
            new Material(doc);
            Assert.Equal(new Element[] { instance }, new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc));
        }

        [Fact]
        public void LineComparerMatchesOnlyTheSameLine()
        {
            var comparer = new LineComparer();
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            Assert.True(comparer.Equals(a, same));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(same));
            // The reversed line has the same endpoints swapped and is not equal, so the comparer
            // depends on endpoint order as well as position.
            Assert.False(comparer.Equals(a, Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0))));
            Assert.False(comparer.Equals(a, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 3, 0))));
        }

        [Fact]
        public void SorterRestoresTheDefaultOrder()
        {
            // Rows are built for i = 2, 0, 1 with 2-i as the second index. Sorting ascending by
            // 2-i would give "2","1","0", so the expected "0","1","2" matches ascending order of
            // the third argument, i.
            var rows = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(new ListViewItem(i.ToString()), 2 - i, i, false)).ToList();
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { "0", "1", "2" }, rows.Select(r => r.clone.Text));
        }

        [Fact]
        public void ToStringListsTheValues()
        {
            var symbol = new FamilySymbol(new Document());
            Assert.Equal($"symbolId={symbol.Id};Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
            var item = new SortMarkViewItem { CurrentMark = "A", NewMark = "B", SortMarkId = "1", CalculatedSortMarkId = "3" };
            // The last sort mark id and the last calculated index are never set, so they appear as
            // nothing after their colons.
            Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : 1, Last Sort Mark Id : , Calculated Index : 3, Last Calculated Index : ", item.ToString());
        }

        [Fact]
        public void AdditionalParamInfosCarryTheirGuidsAndKinds()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            Assert.Equal(("6D0E0173-3C21-4896-B996-9FB0F8EF743B", "<Select Predefined Configuration with Parameter>"), (byConfig.Uid, byConfig.Name));
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            // The two shared-parameter constructors are expected to give the same Uid and Name.
            // The parameter form is also a virtual entry with no storage type.
            Assert.Equal((shared.Uid, shared.Name), (sharedParameter.Uid, sharedParameter.Name));
            Assert.Equal((StorageType.None, true), (sharedParameter.ParamStorageType, sharedParameter.Virtual));
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.Equal(("Sort Mark Number", ParameterSource.Global, StorageType.Integer, true), (sortMark.Name, sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));

            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // The GUID checks compare the text exactly, so a lowercased copy of a valid id fails.
            // Each check accepts only its own id, and a null string returns false without
            // throwing.
            Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
            Assert.False(shared.Uid.IsCalculatedSortMarkParamGuid());
            Assert.False(((string)null).IsCreateSharedParamGuid());
        }

        [Fact]
        public void WarningSwallowerContinuesOrRollsBack()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());
            var cannotMakeType = new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid);
            var output = new StringWriter();
            // Console output is captured so the test can check whether the swallower wrote a
            // message.
            Console.SetOut(output);
            FailureProcessingResult Preprocess(params FailureMessageAccessor[] messages) =>
                new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));

            // A failure that offers only a default resolution lets processing continue.
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(new FailureMessageAccessor(other, FailureResolutionType.Default)));
            // When a CannotMakeType failure is present the transaction rolls back, and nothing is
            // written to the console in that case.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(new FailureMessageAccessor(other), new FailureMessageAccessor(cannotMakeType)));
            Assert.Equal("", output.ToString());
            // A failure that lists Default, DeleteElements and Default also rolls back, but this
            // time writes "Cannot resolve failures".
            var tried = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.Default);
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(tried));
            Assert.Contains("Cannot resolve failures", output.ToString());
        }

        [Fact]
        public void DeleteRemovesOnlyTheFirstPairOfThatInsertedElement()
        {
            var doc = new Document();
            Element related1 = new Element(doc), related2 = new Element(doc), inserted = new Element(doc), kept = new Element(doc);
            var data = new InsertedElementData();
            data.AddItem(related1, inserted);
            data.AddItem(related2, inserted);
            data.AddItem(related1, kept);
            // Delete removes only the first pair holding the inserted element, (related1,
            // inserted), and the remaining pairs keep their order.
            data.Delete(inserted);
            Assert.Equal(new[] { (related2, inserted), (related1, kept) }, data.Items.Select(i => (i.RelatedElement, i.InsertedElement)));
        }

        [Fact]
        public void CommandInfoSettersNotifyTheirProperty()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            info.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            // Command appears in the expected list even though it is assigned default, and each
            // name is recorded in the order its setter ran.
            info.Command = default;
            info.CommandCode = "C1";
            info.DimensionFromStartEnd = 1;
            info.CommandTolerance = 2;
            info.CommandLength = 3;
            Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, changed);
        }
    }
}

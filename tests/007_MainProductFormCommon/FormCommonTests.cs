/*
 * Checks TPGridView's row helpers and the label members of frmWinBase. Grid builds a bound grid of
 * Row objects in which row i has N == i, so handles and values can be compared directly. The label
 * tests write an XML store with WriteStore and then build a LabelForm, whose constructor calls
 * InitLabel. xUnit makes a new instance per test and calls Dispose afterwards, so the store is
 * deleted after each test. Tests that skip WriteStore therefore see no store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using MainProduct.FormCommon;
using MainProduct.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 007: TPGridView's row helpers and the label rules of frmWinBase (labels kept in
    /// LocalConfig/MyLabel.xml under the start-up folder).
    /// </summary>
    public class FormCommonTests : IDisposable
    {
        public class Row
        {
            public string Name { get; set; }
            public int N { get; set; }
        }

        /// <summary>
        /// Implements ILabelBase so that UpdateLabelInfo can read Yw_ID and LabelIDList and write
        /// LabelStr.
        /// </summary>
        public class Doc : ILabelBase
        {
            public string Yw_ID { get; set; }
            /// <summary>
            /// Starts as an empty list, so a record with no labels, like plain below, carries an
            /// empty list rather than null.
            /// </summary>
            public List<Guid> LabelIDList { get; set; } = new List<Guid>();
            public string LabelStr { get; set; }
        }

        /// <summary>A screen using the label members the way a module screen does.</summary>
        class LabelForm : frmWinBase
        {
            /// <summary>
            /// MainMenu is set so InitLabel has a bar to add label buttons to. LabelButtons reads
            /// their captions back in order.
            /// </summary>
            public readonly BarManager Bm = new BarManager { MainMenu = new Bar() };
            public readonly TPGridControl Gc = new TPGridControl();
            public readonly TPGridView Gv = new TPGridView();
            public LabelForm(List<Doc> docs)
            {
                Gc.MainView = Gv;
                Gc.DataSource = docs;
                // The module argument CkBgd picks which store entries become buttons: those marked
                // moduel="CkBgd", and not the one marked JkBgd.
                InitLabel(Bm, Gc, Gv, Moduel.CkBgd);
            }
            public List<string> LabelButtons { get { return Bm.MainMenu.ItemLinks.Select(l => l.Item.Caption).ToList(); } }
        }

        static readonly string Store = Path.Combine(Application.StartupPath, "LocalConfig/MyLabel.xml");
        /// <summary>
        /// New Guids on each run mean store entries can only match records these tests create.
        /// </summary>
        static readonly Guid Shared = Guid.NewGuid(), Important = Guid.NewGuid(), Linked = Guid.NewGuid();

        static void WriteStore()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Store));
            // The store holds three top-level items and one nested entry. The first two items are
            // in module CkBgd and the third is in JkBgd. The nested entry, under a CkBgd item,
            // maps record Guid Linked (yw_id) to label Important named "重要".
            File.WriteAllText(Store,
                "<root>" +
                "<ListItem name=\"红色\" tag=\"" + Shared + "\" type=\"3\" color=\"255\" yw_id=\"0\" moduel=\"CkBgd\"></ListItem>" +
                "<ListItem name=\"本模块\" tag=\"" + Guid.NewGuid() + "\" type=\"3\" color=\"65280\" yw_id=\"x\" moduel=\"CkBgd\"></ListItem>" +
                "<ListItem name=\"别的模块\" tag=\"" + Guid.NewGuid() + "\" type=\"3\" color=\"65280\" yw_id=\"x\" moduel=\"JkBgd\"></ListItem>" +
                "<ListItem moduel=\"CkBgd\"><ListItem tag=\"" + Important + "\" yw_id=\"" + Linked + "\" name=\"重要\"></ListItem></ListItem>" +
                "</root>");
        }

        public void Dispose()
        {
            // Removes the store after every test, so InitLabel_WithoutStore and the first half of
            // UpdateLabelInfo_WithoutStore run with no file.
            if (File.Exists(Store)) File.Delete(Store);
        }

        static TPGridView Grid(int count)
        {
            var gc = new TPGridControl();
            var gv = new TPGridView();
            gc.MainView = gv;
            // Columns are added explicitly so that HideColumn and ColumnByFieldName have named
            // fields to find: Name at index 0 and N at index 1.
            gv.Columns.AddRange(new[] {
                new GridColumn { FieldName = "Name", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "N", Visible = true, VisibleIndex = 1 } });
            gc.DataSource = Enumerable.Range(0, count).Select(i => new Row { Name = "r" + i, N = i }).ToList();
            return gv;
        }

        [Fact]
        public void GetAllRow_ReturnsEveryRowAndKeepsTheSelection()
        {
            var gv = Grid(10);
            // Clears any default selection so that exactly rows 2 and 5 are selected.
            gv.ClearSelection();
            gv.SelectRow(2);
            gv.SelectRow(5);

            var all = gv.GetAllRow<Row>();

            Assert.Equal(Enumerable.Range(0, 10), all.Select(r => r.N));
            // GetAllRow must leave the selection as it found it.
            Assert.Equal(new[] { 2, 5 }, gv.GetSelectedRows());
        }

        [Fact]
        public void GetSelectRow_ReturnsTheSelectedRowsInSelectionOrder()
        {
            var gv = Grid(10);
            gv.ClearSelection();
            gv.SelectRow(7);
            gv.SelectRow(3);

            // Results follow the order of selection, not row order: 7 was selected before 3, so
            // the first selected row is 7.
            Assert.Equal(new[] { 7, 3 }, gv.GetSelectRow<Row>().Select(r => r.N));
            Assert.Equal(7, gv.GetSelectFirstRow<Row>().N);
        }

        [Fact]
        public void GetSelectFirstRow_WithNothingSelected_GivesDefault()
        {
            var gv = Grid(3);
            gv.ClearSelection();

            Assert.Null(gv.GetSelectFirstRow<Row>());
            // Both the generic and the untyped overload return null when nothing is selected.
            Assert.Null(gv.GetSelectFirstRow());
        }

        [Fact]
        public void GetRow_NegativeHandleGivesDefault()
        {
            var gv = Grid(4);

            // Handle -1 gives default instead of throwing. Handle 3 is the fourth row, whose N is
            // 3.
            Assert.Null(gv.GetRow<Row>(-1));
            Assert.Equal(3, gv.GetRow<Row>(3).N);
        }

        [Fact]
        public void HideColumn_HidesNamedFieldsAndSkipsUnknownOnes()
        {
            var gv = Grid(2);

            // Unknown field names are passed over. A hidden column's VisibleIndex becomes -1.
            gv.HideColumn(new List<string> { "N", "NoSuchField" });

            Assert.False(gv.Columns.ColumnByFieldName("N").Visible);
            Assert.Equal(-1, gv.Columns.ColumnByFieldName("N").VisibleIndex);
            Assert.True(gv.Columns.ColumnByFieldName("Name").Visible);
        }

        [Fact]
        public void HideColumn_NullListThrows()
        {
            // The expected behaviour on a null list is a NullReferenceException.
            Assert.Throws<NullReferenceException>(() => Grid(1).HideColumn(null));
        }

        [Fact]
        public void InitLabel_MakesButtonsForSharedAndOwnModuleLabelsOnly()
        {
            WriteStore();
            using (var f = new LabelForm(new List<Doc>()))
            {
                // Buttons appear in store order, and the JkBgd item is left out. InitLabel also
                // adds a LabelStr column, kept hidden.
                Assert.Equal(new[] { "红色", "本模块" }, f.LabelButtons);
                var column = f.Gv.Columns.ColumnByFieldName("LabelStr");
                Assert.NotNull(column);
                Assert.False(column.Visible);
            }
        }

        [Fact]
        public void InitLabel_WithoutStoreMakesNoButtons()
        {
            using (var f = new LabelForm(new List<Doc>()))
            {
                Assert.Empty(f.LabelButtons);
            }
        }

        [Fact]
        public void UpdateLabelInfo_NamesTheLabelOfEachLabelledRecord()
        {
            WriteStore();
            var labelled = new Doc { Yw_ID = "a", LabelIDList = new List<Guid> { Linked } };
            var plain = new Doc { Yw_ID = "b" };
            var unknown = new Doc { Yw_ID = "c", LabelIDList = new List<Guid> { Guid.NewGuid() } };
            using (var f = new LabelForm(new List<Doc>()))
            {
                // labelled's Guid matches the nested entry's yw_id, so it gets the name "重要" and
                // its list now starts with Important. plain has no Guids and unknown's Guid
                // matches nothing, so both are left out of the result.
                var result = f.UpdateLabelInfo(new List<Doc> { labelled, plain, unknown });

                Assert.Equal(new[] { labelled }, result);
                Assert.Equal("重要", labelled.LabelStr);
                Assert.Equal(Important, labelled.LabelIDList[0]);
            }
        }

        [Fact]
        public void UpdateLabelInfo_WithoutStoreOrRecordsGivesEmptyList()
        {
            using (var f = new LabelForm(new List<Doc>()))
            {
                // With no store, even a record linked to Linked yields an empty list. Once the
                // store exists, empty and null inputs still yield empty lists.
                Assert.Empty(f.UpdateLabelInfo(new List<Doc> { new Doc { Yw_ID = "a", LabelIDList = new List<Guid> { Linked } } }));
                WriteStore();
                Assert.Empty(f.UpdateLabelInfo(new List<Doc>()));
                Assert.Empty(f.UpdateLabelInfo<Doc>(null));
            }
        }
    }
}

/*
 * Drives the navigation and operator-button controls through their public calls and asserts which
 * buttons are enabled after each step. The navigation test binds tables built by Members, moves
 * with ButtonClick and logs every row change the control raises. The operator test calls SetRight
 * before asserting any enabled buttons, then switches between view, edit and no-data states while
 * swapping rights objects.
 */
using System.Collections.Generic;
using System.Data;
using SollaRo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SollaRo's own rules: record navigation over a bound table, and the operator buttons' states and rights.
    /// WinForms under Mono needs an X display (Xvfb).
    /// </summary>
    public class SollaRoTests
    {
        /// <summary>
        /// Builds a one-column table with rows M0, M1 and so on; with 3 rows the positions run 0 to
        /// 2, matching the Pos values asserted below.
        /// </summary>
        static DataTable Members(int rows)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("No");
            for (int i = 0; i < rows; i++) dt.Rows.Add("M" + i);
            return dt;
        }

        /// <summary>
        /// Indexes NavButtons by the enum value cast to int, so it assumes the array is ordered
        /// like eButtons.
        /// </summary>
        static bool On(ucNavigation nav, eButtons b) { return nav.NavButtons[(int)b].Enabled; }

        [Fact]
        public void NavigationMovesThroughTableAndStopsAtEachEnd()
        {
            ucNavigation nav = new ucNavigation();
            List<string> moves = new List<string>();
            // Logs each change as o>n so the final check can compare the exact sequence of moves.
            nav.NavViewRowChange += (o, n) => moves.Add(o + ">" + n);
            nav.SetRight("");                       // 空模块号: 全部权限
            nav.DataSource = Members(3);

            // First row: only forward moves.
            Assert.Equal(0, nav.Pos);
            Assert.False(On(nav, eButtons.NavBtnTop) || On(nav, eButtons.NavBtnPre));
            Assert.True(On(nav, eButtons.NavBtnNext) && On(nav, eButtons.NavBtnLast));

            // From row 0, Next lands on row 1, a middle row where Top, Pre and Next are all on.
            nav.ButtonClick(eButtons.NavBtnNext);
            Assert.Equal(1, nav.Pos);
            Assert.True(On(nav, eButtons.NavBtnTop) && On(nav, eButtons.NavBtnPre) && On(nav, eButtons.NavBtnNext));

            // Last row: only backward moves.
            nav.ButtonClick(eButtons.NavBtnLast);
            Assert.Equal(2, nav.Pos);
            Assert.False(On(nav, eButtons.NavBtnNext) || On(nav, eButtons.NavBtnLast));
            Assert.True(On(nav, eButtons.NavBtnTop) && On(nav, eButtons.NavBtnPre));

            nav.ButtonClick(eButtons.NavBtnPre);
            Assert.Equal(1, nav.Pos);
            nav.ButtonClick(eButtons.NavBtnTop);
            Assert.Equal(0, nav.Pos);
            Assert.False(On(nav, eButtons.NavBtnPre));

            // Next gives 0>1, Last 1>2, Pre 2>1 and Top 1>0, so each click raised one change and
            // binding the table raised none.
            Assert.Equal(new[] { "0>1", "1>2", "2>1", "1>0" }, moves.ToArray());

            // A one-row table has nowhere to go.
            nav.DataSource = Members(1);
            // One row is both first and last, so all four moves are off.
            Assert.False(On(nav, eButtons.NavBtnTop) || On(nav, eButtons.NavBtnPre) || On(nav, eButtons.NavBtnNext) || On(nav, eButtons.NavBtnLast));

            // 撤销修改回到浏览状态: 未审核(vcSHR)、未作废(vcZFR)的记录可以审核, 与保存之后一样
            DataTable bills = Members(1);
            bills.Columns.Add("vcSHR");
            bills.Columns.Add("vcZFR");
            nav.NavViewStateChange += s => { };
            nav.BtnEdit_ItemClick += (s, e) => { };
            nav.BtnUndo_ItemClick += (s, e) => { };
            nav.DataSource = bills;
            // The bill's vcSHR and vcZFR columns are blank here, so Post is on before editing.
            Assert.True(On(nav, eButtons.NavBtnPost));
            nav.ButtonClick(eButtons.NavBtnEdit);
            Assert.False(On(nav, eButtons.NavBtnPost));
            nav.ButtonClick(eButtons.NavBtnUndo);
            Assert.True(On(nav, eButtons.NavBtnPost));
        }

        [Fact]
        public void OperatorButtonsFollowStateAndRights()
        {
            ucOperatorButtons ops = new ucOperatorButtons();
            // No rights loaded yet: even Add stays off.
            Assert.False(ops.btnAdd.Enabled);

            // An empty module number gives full rights, and SetViewStatues then applies view
            // state.
            ops.SetRight("");
            ops.SetViewStatues();
            Assert.Equal(NavButtonState.BtnViewState, ops.EditState);
            Assert.True(ops.btnAdd.Enabled && ops.btnEdit.Enabled && ops.btnDel.Enabled);
            Assert.False(ops.btnSave.Enabled || ops.btnUndo.Enabled);

            // Edit state swaps the groups: Add, Edit and Delete turn off, Save and Undo turn on.
            ops.SetEditStatues();
            Assert.Equal(NavButtonState.BtnEditState, ops.EditState);
            Assert.False(ops.btnAdd.Enabled || ops.btnEdit.Enabled || ops.btnDel.Enabled);
            Assert.True(ops.btnSave.Enabled && ops.btnUndo.Enabled);

            // Rights only switch buttons off: read and modify, no add or delete.
            UserRight right = new UserRight();
            right.ReadRec = true;
            right.ModifyRec = true;
            // Only ReadRec and ModifyRec are set, so Add and Delete lose their rights.
            ops.UserRight = right;
            ops.SetViewStatues();
            Assert.False(ops.btnAdd.Enabled || ops.btnDel.Enabled);
            Assert.True(ops.btnEdit.Enabled);
            ops.SetEditStatues();
            // ModifyRec still allows saving and undoing in edit state.
            Assert.True(ops.btnSave.Enabled && ops.btnUndo.Enabled);

            // A fresh UserRight grants nothing, so the no-data state leaves Add off.
            ops.UserRight = new UserRight();
            ops.SetNoDataStatues();
            Assert.False(ops.btnAdd.Enabled);
        }
    }
}

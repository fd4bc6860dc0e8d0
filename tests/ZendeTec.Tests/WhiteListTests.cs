/*
 * Drives a WhiteList window on the shared UI thread: after logging in, it adds this machine's
 * address and typed ones, and checks the dialogs for an invalid, a repeated and an empty choice.
 * It then deletes a ticked row and compares the table with the server's list. Last, it switches to
 * the second list and adds this address there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZendeTec.Helper;
using ZendeTec.Model;

namespace ZendeTec.Tests
{
    public class WhiteListTests
    {
        /// <summary>
        /// Returns null until the form has bound a list, which the first Until waits out.
        /// </summary>
        private static string[] Rows(WhiteList white) =>
            Ui.Get(() => ((List<TableIps>)Ui.Field<AntdUI.Table>(white, "tableips").DataSource)?.Select(r => r.ip).ToArray());

        /// <summary>
        /// The click is only posted because it opens a modal dialog; each caller then answers that
        /// dialog.
        /// </summary>
        private static void Add(WhiteList white, string ip)
        {
            Ui.Do(() => Ui.Field<AntdUI.Input>(white, "inputip").Text = ip);
            Ui.Click(white, "btnaddsd");
        }

        [Fact]
        public void AddsThisAndTypedAddressesRefusesBadOnesAndDeletesTheTickedOnes()
        {
            Session.LogIn();
            WhiteList white = Ui.Show(() =>
            {
                WhiteList form = new WhiteList();
                // Plan 1 is the list that GetWhiteList(1) later returns from the server.
                form.SetPram(1);
                return form;
            });
            Ui.Until(() => Rows(white) != null, "the list");
            Assert.Empty(Rows(white));
            Ui.Click(white, "btnadd");
            Ui.Answer("添加成功", "关闭");
            Ui.Until(() => Rows(white).SequenceEqual(new[] { "127.0.0.1" }), "this address listed");
            // An octet of 256 is out of range, so this address is refused.
            Add(white, "10.0.0.256");
            Ui.Answer("无效IP", "关闭");
            Add(white, "10.0.0.8");
            Ui.Answer("添加成功", "关闭");
            Ui.Until(() => Rows(white).SequenceEqual(new[] { "127.0.0.1", "10.0.0.8" }), "typed address listed");
            Add(white, "10.0.0.8");
            Ui.Answer("请勿重复添加IP", "关闭");

            // With no row ticked, delete only asks for a choice.
            Ui.Click(white, "btndel");
            Ui.Answer("请选择删除白名单IP", "关闭");
            AntdUI.Table table = Ui.Field<AntdUI.Table>(white, "tableips");
            Ui.ClickCell(table, 2, 1);
            Ui.ClickCell(table, 1, 0);
            Ui.ClickCell(table, 1, 0);
            Ui.Click(white, "btndel");
            Ui.Answer("删除成功", "关闭");
            Ui.Until(() => Rows(white).SequenceEqual(new[] { "127.0.0.1" }), "the ticked address deleted");
            Assert.Equal(new[] { "127.0.0.1" }, NodeHelper.GetWhiteList(1).Result.Data);

            Ui.Do(() => Ui.Field<AntdUI.Checkbox>(white, "ckall").Checked = true);
            Assert.True(Ui.Get(() => Ui.Field<List<TableIps>>(white, "ips").All(r => r.check)));

            // the other plan's list
            Ui.Call(white, "lbladd_Click", null, EventArgs.Empty);
            // Waiting for the new title and an empty table together keeps the first list from
            // passing the check while it is still shown.
            Ui.Until(() => Ui.Field<AntdUI.Label>(white, "lblTitle").Text == "无限量白名单设置" && Rows(white).Length == 0, "the flow list");
            Ui.Click(white, "btnadd");
            Ui.Answer("添加成功", "关闭");
            Ui.Until(() => Rows(white).SequenceEqual(new[] { "127.0.0.1" }), "this address on the flow list");
            // The second list is kept apart from the first on the server.
            Assert.Equal(new[] { "127.0.0.1" }, NodeHelper.GetWhiteList(2).Result.Data);
            Ui.Close(white);
        }
    }
}

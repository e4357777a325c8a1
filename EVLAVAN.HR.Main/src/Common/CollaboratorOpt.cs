/*
 * Drives a semicolon-separated recipient text box together with a suggestion drop-down. On key-up,
 * the arrow keys move a highlight index over the drop-down, and Enter raises SelectItemChange with
 * the highlighted collaborator. Other keys raise ReMailBoxListBindData with the text after the
 * last semicolon, so the owner can refill the suggestions. SelectChange writes the chosen
 * collaborator into the box in place of that partial keyword, and GetSelectCarBonList parses the
 * finished text back into models. The owner must assign txt_email and _ucMailDropDownList before
 * any of these run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using DSkin.Controls;
using System.Windows.Forms;
using btFy13pd5uf4WC4h18;

namespace EVLAVAN.HR.Main.Common
{
    public class CollaboratorOpt
    {
        public delegate void ReMailBoxListBindDataEventHandler(string mail);

        public delegate void SelectItemChangeEventHandler(object sender, CollaboratorModel cb);

        /// <summary>
        /// Only the Down-arrow handling reads this list, as the upper bound for wrapping the
        /// highlight.
        /// </summary>
        public List<CollaboratorModel> userList;
        public ucMailDropDownList _ucMailDropDownList;
        public DSkinTextBox txt_email;
        /// <summary>
        /// Highlighted drop-down row; -1 means none, set at construction and again after Enter.
        /// </summary>
        public int itemIndex;

        [Description("选中改变时")]
        [Category("自定义")]
        public event SelectItemChangeEventHandler SelectItemChange;

        [Description("重新绑定邮箱")]
        [Category("自定义")]
        public event ReMailBoxListBindDataEventHandler ReMailBoxListBindData;

        public CollaboratorOpt()
        {
            userList = new List<CollaboratorModel>();
            itemIndex = -1;
        }
        public List<CollaboratorModel> GetSelectCarBonList()
        {
            List<CollaboratorModel> writeMailList = new List<CollaboratorModel>();
            try
            {
                if (!string.IsNullOrEmpty(txt_email.Text.Trim()))
                {
                    string mailText = txt_email.Text.Trim();
                    string[] mails = mailText.Split(';');
                    // Text with no ';' is parsed as one entry. Otherwise every non-blank piece is
                    // parsed, so "a@x;b@y;" yields three pieces and the empty last one is skipped.
                    // Pieces are not trimmed.
                    if (mails != null && mails.Length > 1)
                    {
                        for (int i = 0; i < mails.Length; i++)
                        {
                            if (string.IsNullOrWhiteSpace(mails[i]))
                            {
                                continue;
                            }
                            var mailModel = SetCollaboratorModel(mails[i]);
                            if (!writeMailList.Contains(mailModel))
                            {
                                writeMailList.Add(mailModel);
                            }
                        }
                    }
                    else
                    {
                        var mailModel = SetCollaboratorModel(mailText);
                        if (!writeMailList.Contains(mailModel))
                        {
                            writeMailList.Add(mailModel);
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                WebApi.Log(kgbOBx7BanbFa22Hp9.ol99ukmDA(1312) + erro.ToString());
            }
            return writeMailList;
        }
        public CollaboratorModel SetCollaboratorModel(string mail)
        {
            CollaboratorModel model = new CollaboratorModel();
            try
            {
                // Text containing '<' is split there: the part before becomes the name as is, and
                // the part after becomes the mail once one fixed marker is removed. Parts after a
                // second '<' are unused.
                string[] nameAndMail = mail.Split('<');
                if (nameAndMail != null && nameAndMail.Length > 1)
                {
                    model.name = nameAndMail[0];
                    model.mail = nameAndMail[1].Replace(kgbOBx7BanbFa22Hp9.ol99ukmDA(1406), "");
                }
                else
                {
                    // Without '<', the whole text becomes the mail once two fixed markers are
                    // removed, and the name stays unset.
                    model.mail = mail.Replace(kgbOBx7BanbFa22Hp9.ol99ukmDA(1406), "").Replace(kgbOBx7BanbFa22Hp9.ol99ukmDA(1412), "");
                }
            }
            catch (Exception erro)
            {
                WebApi.Log(kgbOBx7BanbFa22Hp9.ol99ukmDA(1418) + erro.ToString());
            }
            return model;
        }
        public void SelectChange(CollaboratorModel selectItems)
        {
            string resultMailTxt = string.Empty;
            string mailText = txt_email.Text.Trim();
            int indexOfMaoHao = mailText.LastIndexOf(';');
            // An empty box, or one ending in ';', has no partial keyword, so the formatted entry
            // is simply appended.
            if ((indexOfMaoHao == mailText.Length - 1 && indexOfMaoHao != -1) || mailText.Length == 0)
                resultMailTxt = !string.IsNullOrEmpty(selectItems.name) ? selectItems.name + kgbOBx7BanbFa22Hp9.ol99ukmDA(1412) + selectItems.mail + kgbOBx7BanbFa22Hp9.ol99ukmDA(1514) : selectItems.mail;
            else
            {
                string[] splitText = mailText.Split(';');
                if (splitText != null && splitText.Length > 1)
                {
                    // The piece after the last ';' is read as the keyword being typed. If the
                    // chosen mail or name contains it, the text is cut back to just after the last
                    // ';' so the entry replaces it; otherwise a ';' is added to keep the typed
                    // piece. Example: "a@x;bo" with mail "bob@y" becomes "a@x;" plus the new
                    // entry.
                    if (selectItems.mail.Contains(splitText[splitText.Length - 1]) || selectItems.name.Contains(splitText[splitText.Length - 1]))
                    {
                        mailText = mailText.Substring(0, indexOfMaoHao + 1);
                    }
                    else
                    {
                        mailText += ";";
                    }
                }
                else
                {
                    // With no ';' at all the whole text is the keyword, so a match clears it and a
                    // miss keeps it followed by ';'.
                    if (selectItems.mail.Contains(splitText[0]) || selectItems.name.Contains(splitText[0]))
                    {
                        mailText = "";
                    }
                    else
                    {
                        mailText += ";";
                    }
                }
                resultMailTxt = !string.IsNullOrEmpty(selectItems.name) ? selectItems.name + kgbOBx7BanbFa22Hp9.ol99ukmDA(1412) + selectItems.mail + kgbOBx7BanbFa22Hp9.ol99ukmDA(1514) : selectItems.mail;
            }
            // If the chosen mail already appears anywhere in the box, nothing is written, so the
            // same address isn't inserted twice.
            if (!txt_email.Text.Contains(selectItems.mail))
            {
                txt_email.Text = mailText + resultMailTxt;
                txt_email.SelectionStart = txt_email.Text.Length + 1;
            }
        }
        /// <summary>
        /// Returns the part after the last ';'. For example, "a@x;bo" gives "bo" and "a@x;" gives
        /// an empty string, while text without ';', null or empty comes back unchanged.
        /// </summary>
        public string GetKeyword(string email)
        {
            if (!string.IsNullOrEmpty(email))
            {
                var mailText = email;
                var indexOfMaoHao = mailText.LastIndexOf(';');
                if (indexOfMaoHao == mailText.Length - 1 && indexOfMaoHao != -1)
                {
                    email = "";
                }
                else
                {
                    if (mailText.Length > 0 && indexOfMaoHao != -1)
                    {
                        email = mailText.Substring(indexOfMaoHao + 1);
                    }
                }

            }
            return email;
        }
        public void txt_email_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var modelList = userList;
                if (e.KeyCode == Keys.Up)
                {
                    // Up only moves from row 1 or higher, so from 0 or -1 the index stays where it
                    // is.
                    if (itemIndex > 0)
                    {
                        itemIndex--;
                        if (itemIndex < 0) { itemIndex = 0; }
                        if (_ucMailDropDownList.Visible)
                        {
                            this._ucMailDropDownList.IsSelectedChanged(itemIndex);
                        }
                    }
                    this.txt_email.SelectionStart = this.txt_email.Text.Length + 1;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    itemIndex++;
                    if (modelList != null && modelList.Count > 0)
                    {
                        // Down wraps to 0 past the last user or past row 8, so at most nine rows
                        // are reachable. With 12 users, row 8 goes to 0. An empty or null userList
                        // never wraps.
                        if (itemIndex > modelList.Count - 1 || itemIndex > 8)
                        {
                            itemIndex = 0;
                        }
                    }
                    if (_ucMailDropDownList.Visible)
                    {
                        this._ucMailDropDownList.IsSelectedChanged(itemIndex);
                    }
                    this.txt_email.SelectionStart = this.txt_email.Text.Length + 1;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter picks a row only when the drop-down is visible and a row is
                    // highlighted. The model comes from the drop-down, the event's sender is null,
                    // and the highlight then resets.
                    if (_ucMailDropDownList.Visible && itemIndex >= 0)
                    {
                        this._ucMailDropDownList.IsSelectedChanged(itemIndex);
                        CollaboratorModel model = this._ucMailDropDownList.GetName(itemIndex);
                        if (SelectItemChange != null)
                        {
                            SelectItemChange(null, model);
                        }
                        itemIndex = -1;
                    }
                }
                else
                {
                    // Ctrl+A and a lone Shift don't change the text, so they skip rebinding.
                    if ((e.Modifiers == Keys.Control && e.KeyCode == Keys.A))
                    {
                        return;
                    }
                    if (e.KeyCode == Keys.ShiftKey)
                    {
                        return;
                    }
                    // The keyword comes from the trimmed text, so trailing spaces after a ';'
                    // still count as the text ending with ';'.
                    var keyContent = GetKeyword(txt_email.Text.Trim());
                    if (ReMailBoxListBindData != null)
                    {
                        ReMailBoxListBindData(keyContent);
                    }
                }
            }
            catch (Exception erro)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log(kgbOBx7BanbFa22Hp9.ol99ukmDA(1522) + erro.ToString());
            }
        }
    }
}

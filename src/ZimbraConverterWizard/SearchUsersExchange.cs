using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email;

namespace ZimbraConverterWizard
{
    /// <summary>
    /// Lets the user pick target accounts from a long contact list: a search box filters the
    /// checked list, and OK (button 2) hands back the picked names and addresses.
    /// </summary>
    public class SearchUsersExchange : Form
    {
        public string strMessageBoxCaption = string.Empty;
        public int iListViewSelectedIndex;
        public int iButtonPressed;
        public List<string> strUserName = new List<string>();
        public List<string> strAccountsSelected = new List<string>();

        private readonly Contact[] contacts;
        private readonly TextBox searchBox = new TextBox { Dock = DockStyle.Top };
        private readonly CheckedListBox contactList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// Checks are kept apart from the list so they survive each new search that rebuilds it.
        /// </summary>
        private readonly HashSet<Contact> picked = new HashSet<Contact>();

        public SearchUsersExchange(Contact[] contacts, int selectedIndex)
        {
            this.contacts = contacts;
            iListViewSelectedIndex = selectedIndex;
            Button okButton = new Button { Text = "OK", Dock = DockStyle.Bottom };
            okButton.Click += (sender, e) =>
            {
                // Contacts without an address are skipped. Only the first address is taken, so
                // both lists stay index-aligned.
                foreach (Contact contact in picked.Where(c => c.EmailAddresses.Count > 0))
                {
                    strUserName.Add(contact.DisplayName);
                    strAccountsSelected.Add(contact.EmailAddresses[0].Address);
                }
                // Only OK sets 2. Closing the window any other way leaves 0.
                iButtonPressed = 2;
                Close();
            };
            searchBox.TextChanged += (sender, e) => ShowContacts();
            contactList.ItemCheck += (sender, e) =>
            {
                // ItemCheck fires before the state changes, so the new state must be read from
                // NewValue.
                Contact contact = ((ContactItem)contactList.Items[e.Index]).Contact;
                if (e.NewValue == CheckState.Checked)
                    picked.Add(contact);
                else
                    picked.Remove(contact);
            };
            // The Fill list is added first so the top and bottom controls claim their edges before
            // it takes the rest.
            Controls.Add(contactList);
            Controls.Add(searchBox);
            Controls.Add(okButton);
            // The caller sets the caption after construction, so it is applied on Load.
            Load += (sender, e) => Text = strMessageBoxCaption;
            ShowContacts();
        }

        private void ShowContacts()
        {
            contactList.Items.Clear();
            // The text searched is the name plus all addresses, matched without regard to case. An
            // empty search box shows every contact.
            foreach (Contact contact in contacts.Where(c => (c.DisplayName + " " + string.Join(" ", c.EmailAddresses.Select(a => a.Address))).IndexOf(searchBox.Text, StringComparison.OrdinalIgnoreCase) >= 0))
                contactList.Items.Add(new ContactItem(contact), picked.Contains(contact));
        }

        private class ContactItem
        {
            public ContactItem(Contact contact)
            {
                Contact = contact;
            }

            public Contact Contact { get; }

            public override string ToString()
            {
                return Contact.DisplayName + " " + string.Join(", ", Contact.EmailAddresses.Select(a => a.Address));
            }
        }
    }
}

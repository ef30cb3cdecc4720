/*
 * Builds a bill page from a BillDocument: its title fills the header text, and its optional head,
 * body and footer controls go into grid rows 1, 2 and 3. Any null part is skipped, which leaves
 * its row empty.
 */
using System.Windows.Controls;
using BelbeRex._0.Model;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    public partial class Bill_UI : Page
    {
        private UserControl _head;
        private UserControl _body;
        private UserControl _foot;
        public Bill_UI(BillDocument trans)
        {
            InitializeComponent();
            TitleHead.Text = trans.Title;

            if (trans.Head != null)
            {
                _head = trans.Head;
                grid.Children.Add(_head);
                Grid.SetRow(_head, 1);
            }
            if (trans.Body != null)
            {
                _body = trans.Body;
                grid.Children.Add(_body);
                Grid.SetRow(_body, 2);
            }
            if (trans.Footer != null)
            {
                _foot = trans.Footer;
                grid.Children.Add(_foot);
                Grid.SetRow(_foot, 3);
            }
        }
    }
}

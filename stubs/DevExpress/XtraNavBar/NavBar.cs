// Stand-in for DevExpress DevExpress.XtraNavBar (not served): a nav bar link and the link-click event args.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        public NavBarItemLink(string caption) { Caption = caption; }
        public string Caption { get; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
}

// Stand-in for Infragistics WinForms (Infragistics.Win.UltraWinDock), which no registry here serves.
// GALNEREL only hands a dock manager around; no member of it is called.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDock
{
    public class UltraDockManager : Component
    {
    }
}

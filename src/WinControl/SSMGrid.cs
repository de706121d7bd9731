namespace WinControl
{
    /// <summary>The grid inside SSMFlexGrid.</summary>
    public class SSMGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
    }
}

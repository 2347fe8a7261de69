/*
 * A data-bound order summary. Each property keeps its value in a backing field and writes it
 * through BaseViewModel.SetProperty, passing the property's own name as the third argument.
 */
namespace DorraVex
{
  public class AllOrders : BaseViewModel
  {
    private int _Id;
    private decimal _Amount;
    private int _CountItems;
    /// <summary>
    /// Both strings start empty rather than null, so anything that reads them before assignment
    /// gets "".
    /// </summary>
    private string _SaleDate = "";
    private string _Status = "";

    public AllOrders()
    {
    }

    public int Id
    {
      get
      {
        return _Id;
      }

      set
      {
        SetProperty(ref _Id, value, "Id");
      }
    }

    public string SaleDate
    {
      get
      {
        return _SaleDate;
      }

      set
      {
        SetProperty(ref _SaleDate, value, "SaleDate");
      }
    }
    public decimal Amount
    {
      get
      {
        return _Amount;
      }

      set
      {
        SetProperty(ref _Amount, value, "Amount");
      }
    }

    public int CountItems
    {
      get
      {
        return _CountItems;
      }

      set
      {
        SetProperty(ref _CountItems, value, "CountItems");
      }
    }

    public string Status
    {
      get
      {
        return _Status;
      }

      set
      {
        SetProperty(ref _Status, value, "Status");
      }
    }

  }
}

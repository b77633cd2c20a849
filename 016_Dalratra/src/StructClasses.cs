/*
 * Describes what a user of one card type may do, plus two small value holders. AccessLevel keeps
 * most permissions as byte flags and keeps ratio limits as doubles. AllowBrowsing treats any flag
 * above zero as granted. SetAll fills nearly every flag and ratio from one byte, so it grants or
 * revokes access in bulk. AccountBalanceValue pairs debit and credit totals, and StringValueType
 * tags a string with an OptionType.
 */
using Dalratra.Classes;

namespace Dalratra {
  /// <summary>
  /// Being a struct, assigning it copies every field, so changing a copy leaves the original
  /// unchanged.
  /// </summary>
  public struct AccessLevel {
    public int CardType;

    public string CardName;

    public byte Browsing;
    public byte Inserting;
    public byte Updating;
    public byte Deleting;
    public byte CardUsing;
    public byte Printing;
    public byte MinusOut;

    public byte Posting;
    public byte BrowsePrices;
    public byte ChangePricesStoreItems;
    public double ExtraRatio;
    public double DiscountRatio;
    public double TotalExtraRatio;
    public double TotalDiscountRatio;

    public byte BrowsingUnPosted;
    public byte InsertingUnPosted;
    public byte UpdatingUnPosted;
    public byte DeletingUnPosted;
    public byte PrintingUnPosted;
    public double UnPostedExtraRatio;
    public double UnPostedDiscountRatio;
    public double UnPostedTotalExtraRatio;
    public double UnPostedTotalDiscountRatio;
    public byte ChangePricesServiceItems;
    public byte PrintingUnSaved;

    public byte ShowBalance;
    public byte RelatedNum1;
    public byte RelatedNum2;
    public byte RelatedNum3;

    public byte Browsing2;
    public byte Inserting2;
    public byte Updating2;
    public byte Deleting2;
    public byte Printing2;

    public byte ChangePrices2;
    public double ExtraRatio2;
    public double DiscountRatio2;

    public byte BrowsingUnPosted2;
    public byte InsertingUnPosted2;
    public byte UpdatingUnPosted2;
    public byte DeletingUnPosted2;
    public byte PrintingUnPosted2;
    public double UnPostedExtraRatio2;
    public double UnPostedDiscountRatio2;
    public byte ChangePricesUnPosted2;
    public byte PrintingUnSaved2;

    public int EditItemsForPosted;
    public int EditItemsForUnPosted;
    public int ChangeQty;
    public int ChangeQty2;

    public byte ModelPrint;
    public byte ModelInsert;
    public byte ModelUpdate;
    public byte ModelDelete;

    public byte UnlimitedExtrasPosted;
    public byte UnlimitedExtrasUnPosted;

    public bool ChangeCardNumber;
    public bool HideFiltering;

    public StringAndBoolCollection CustomValues;

    /// <summary>
    /// Browsing counts as allowed if any of the four browse flags, posted or unposted and in either
    /// set, is above zero; for example, only BrowsingUnPosted2 = 1 still yields true.
    /// </summary>
    public bool AllowBrowsing => Browsing > 0 || Browsing2 > 0 || BrowsingUnPosted > 0 || BrowsingUnPosted2 > 0;

    /// <summary>
    /// The ratio fields receive the byte converted to double, so SetAll(1) makes ExtraRatio and
    /// DiscountRatio 1.0. CardType, CardName and CustomValues are left as they were.
    /// </summary>
    public void SetAll(byte NewVl) {
      Browsing = NewVl;
      Inserting = NewVl;
      Updating = NewVl;
      Deleting = NewVl;
      CardUsing = NewVl;
      Printing = NewVl;
      MinusOut = NewVl;

      Posting = NewVl;
      BrowsePrices = NewVl;
      ChangePricesStoreItems = NewVl;
      ExtraRatio = NewVl;
      DiscountRatio = NewVl;
      TotalExtraRatio = NewVl;
      TotalDiscountRatio = NewVl;

      BrowsingUnPosted = NewVl;
      InsertingUnPosted = NewVl;
      UpdatingUnPosted = NewVl;
      DeletingUnPosted = NewVl;
      PrintingUnPosted = NewVl;
      UnPostedExtraRatio = NewVl;
      UnPostedDiscountRatio = NewVl;
      UnPostedTotalExtraRatio = NewVl;
      UnPostedTotalDiscountRatio = NewVl;
      ChangePricesServiceItems = NewVl;
      PrintingUnSaved = NewVl;
      ShowBalance = NewVl;

      RelatedNum1 = NewVl;
      RelatedNum2 = NewVl;
      RelatedNum3 = 1;
      Browsing2 = NewVl;
      Inserting2 = NewVl;
      Updating2 = NewVl;
      Deleting2 = NewVl;
      Printing2 = NewVl;
      ChangePrices2 = NewVl;
      ExtraRatio2 = NewVl;
      DiscountRatio2 = NewVl;
      BrowsingUnPosted2 = NewVl;
      InsertingUnPosted2 = NewVl;
      UpdatingUnPosted2 = NewVl;
      DeletingUnPosted2 = NewVl;
      PrintingUnPosted2 = NewVl;
      UnPostedExtraRatio2 = NewVl;
      UnPostedDiscountRatio2 = NewVl;
      ChangePricesUnPosted2 = NewVl;
      PrintingUnSaved2 = NewVl;
      ChangeQty = NewVl;
      ChangeQty2 = NewVl;
      // With NewVl = 0 these three fields keep their previous values rather than being cleared, so
      // SetAll(0) after SetAll(1) still leaves item editing and card number changes enabled.
      if (NewVl > 0) {
        EditItemsForPosted = 1;
        EditItemsForUnPosted = 1;
        ChangeCardNumber = true;
      }
      // HideFiltering is reset to false whatever the new value is.
      HideFiltering = false;

      ModelPrint = NewVl;
      ModelInsert = NewVl;
      ModelUpdate = NewVl;
      ModelDelete = NewVl;

      UnlimitedExtrasPosted = NewVl;
      UnlimitedExtrasUnPosted = NewVl;
    }
  }

  public struct AccountBalanceValue {
    public double DebitBalance;
    public double CreditBalance;

    /// <summary>
    /// Arguments come debit first, credit second; the initializer sets the fields by name, so its
    /// differing order has no effect.
    /// </summary>
    public static AccountBalanceValue NewBase(double Dbt, double Crt) {
      return new AccountBalanceValue() { CreditBalance = Crt, DebitBalance = Dbt };
    }
  }

  public class StringValueType {
    public OptionType MyType;
    public string StringValue;

    /// <summary>
    /// Stores both values as given, with no check for null.
    /// </summary>
    public StringValueType(string vlu, OptionType tp) {
      MyType = tp;
      StringValue = vlu;
    }
  }
}

/*
 * Checks two model rules: how BasketItem turns typed quantity text into Quantity depending on
 * whether its Item is weighed, and that a Basket comes back from a JSonHandler round trip with its
 * lines, derived line values and header.
 */
using DorraVex;
using Xunit;

namespace DorraVex.Tests
{
    public class ModelTests
    {
        [Fact]
        public void QtyString_RoundsACountedFractionUp_KeepsAWeighedOne_EmptyIsZero()
        {
            var counted = new BasketItem { Item = new Item { IFWeight = false } };
            // A counted item takes whole pieces, so 2.5 is expected to round up to 3, not down to
            // 2.
            counted.QtyString = "2.5";
            Assert.Equal(3M, counted.Quantity);

            var weighed = new BasketItem { Item = new Item { IFWeight = true } };
            weighed.QtyString = "2.5";
            Assert.Equal(2.5M, weighed.Quantity);

            // Empty text is expected to give zero rather than fail.
            weighed.QtyString = "";
            Assert.Equal(0M, weighed.Quantity);
        }

        [Fact]
        public void Basket_GoesThroughJSonHandlerAndBack_WithItsLinesAndHeader()
        {
            var basket = new Basket();
            basket.Items.Add(new BasketItem { Quantity = 2, Item = new Item { Code = "1234", Description = "Γάλα", Price = 1.25M, PromoID = 7, MaxQty = 5 } });
            basket.Items.Add(new BasketItem { Quantity = 0.4M, Item = new Item { Code = "77", IFWeight = true, Price = 10M } });

            string json = JSonHandler.Instance.Serialize(basket);
            Basket back = JSonHandler.Instance.Deserialize<Basket>(json);

            Assert.Equal(2, back.Items.Count);
            Assert.Equal("Γάλα", back.Items[0].Item.Description);
            Assert.Equal(7, back.Items[0].Item.PromoID);
            // Value is never set here, so it is derived after deserialising: 2 × 1.25 = 2.50.
            Assert.Equal(2.50M, back.Items[0].Value);
            Assert.Equal(0.4M, back.Items[1].Quantity);
            Assert.True(back.Items[1].Item.IFWeight);
            // The header counts lines, not pieces, and sums values: 2.50 + 0.4 × 10 = 6.50; the
            // amount is built with the same ToString call because its decimal separator follows
            // the current culture.
            Assert.Equal("Καλάθι: 2 είδη, " + 6.5M.ToString("0.00") + "€", back.TotalHeader);
        }
    }
}

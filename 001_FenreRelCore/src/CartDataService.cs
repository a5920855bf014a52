/*
 * Passes each call straight to one static CartRepository, so every CartDataService instance adds
 * to and reads the same process-wide cart.
 */
namespace FenreRel.Core
{
    public class CartDataService
    {
        public CartDataService() { }

        private static CartRepository cartRepository = new CartRepository();


        public void AddCartItem(Product product, int amount)
        {
            cartRepository.AddCartItem(product, amount);
        }

        public Cart GetCart()
        {
            return cartRepository.GetCart();
        }

    }
}

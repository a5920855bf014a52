/*
 * Plain data holders for a sample product catalogue and cart, plus a display user and a named item
 * with an integer image. CartRepository keeps one shared cart in a static field that every
 * instance reads and appends to.
 */
using System.Collections.Generic;

namespace FenreRel.Core
{
    public class Spacecraft {
        private string name;
        private int image;
       
        /// <summary>
        /// Both values are fixed here; the properties only expose them.
        /// </summary>
        public Spacecraft(string name, int image)
        {
            this.name = name;
            this.image = image;
        }
    
        public string Name {
            get { return name; }
        }
        public int Image {
            get { return image; }
        }
    }


    public class User
    {
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public string Department { get; set; }
        public string Details { get; set; }

        /// <summary>
        /// Joins name and department with a single space; a null part becomes empty text, so only
        /// the space remains when both are null.
        /// </summary>
        public override string ToString()
        {
            return Name + " " + Department;
        }

    }

    public class Product
    {
        public Product() { }
        public int ProductId { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public string ImagePath { get; set; }
        public int Price { get; set; }
        public bool Available { get; set; }
        public int PrepTime { get; set; }
        public List<string> Ingredients { get; set; }
        public bool IsFavorite { get; set; }
        public string GroupName { get; set; }
    }

    public class CartItem
    {
        public CartItem() { }
        /// <summary>
        /// The product this line refers to; several lines may hold the same product, since adding
        /// never merges.
        /// </summary>
        public Product Product { get; set; }
        public int Amount { get; set; }
    }

    public class Cart
    {
        public Cart() { }
        public List<CartItem> CartItems { get; set; }

    }

    public class ProductGroup
    {
        public ProductGroup() { }
        public int ProductGroupId { get; set; }
        public string Title { get; set; }
        public string ImagePath { get; set; }
        public List<Product> Products { get; set; }

    }

    public class CartRepository
    {

        /// <summary>
        /// Static and created once per type, so every CartRepository shares this cart; its list
        /// starts empty and stays non-null unless replaced through the CartItems setter.
        /// </summary>
        private static Cart MainCart = new Cart {CartItems = new List<CartItem>() };

        public CartRepository() { }

        public void AddCartItem(Product product, int amount)
        {
            // Appends without checking the amount or existing lines, so adding one product twice
            // yields two separate lines.
            MainCart.CartItems.Add(new CartItem { Product = product, Amount = amount });
        }

        public Cart GetCart()
        {
            // Returns the shared instance itself, so callers see and can change the live list.
            return MainCart;
        }
        
    }
}

using System.Data.Objects;
using System.Data.EntityClient;
namespace TabViewDemo.Models
{
    public class DemoEntities : ObjectContext
    {
        private ObjectSet<Product> _Products;
        public DemoEntities() : base("name=DemoEntities", "DemoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public DemoEntities(string connectionString) : base(connectionString, "DemoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public DemoEntities(EntityConnection connection) : base(connection, "DemoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public ObjectSet<Product> Products
        {
            get
            {
                if ((_Products == null))
                {
                    _Products = base.CreateObjectSet<Product>("Products");
                }
                return _Products;
            }
        }
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }
    }
}

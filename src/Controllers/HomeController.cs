/*
 * Serves the home page by loading every product row into a list and passing it to the Index view.
 */
using System.Linq;
using System.Web.Mvc;
using TabViewDemo.Models;

namespace TabViewDemo.Controllers {
    public class HomeController : Controller {
        DemoEntities db = new DemoEntities();

        public ActionResult Index() {

            var products = db.Products.ToList();

            return View(products);
        }

        /// <summary>
        /// Releases the context owned by this controller before the base class disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}

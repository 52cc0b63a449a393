/*
 * Serves the public pages. Each action loads every Araba1 row into ViewBag.Urunler through one
 * ArabalarContext per controller instance, and UrunlerDetay also returns one row by key or a 404.
 */
using Arabasite.Models.Datacontext;
using Arabasite.Models.Model;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Arabasite.Controllers
{
    public class HomeController : Controller
    {
        ArabalarContext db = new ArabalarContext();
        public ActionResult Index()
        {
            // Sorting runs in memory after ToList, highest ArabaID first, so ids 3, 7, 5 come out
            // as 7, 5, 3.
            ViewBag.Urunler = db.Araba1.ToList().OrderByDescending(x => x.ArabaID);
            return View();
        }

        public ActionResult Urunler()
        {
            ViewBag.Urunler = db.Araba1.ToList().OrderByDescending(x => x.ArabaID);
            return View();
        }
        public ActionResult UrunlerDetay(int? id)
        {
            ViewBag.Urunler = db.Araba1.ToList().OrderByDescending(x => x.ArabaID);
            if (id == null)
            {
                ViewBag.Guyari = "Güncellenecek hizmet bulunamadı";
            }
            Araba1 urunler = db.Araba1.Find(id);
            if (urunler == null)
            {
                return HttpNotFound();
            }
            return View(urunler);

        }
    }
}

/*
 * Handles create, edit and delete of Admin1 records in the same way as the Araba1 controller,
 * through one ArabalarContext per controller instance. POST actions check the anti-forgery token
 * and ModelState, then save and redirect to Index or redisplay the posted object.
 */
using Arabasite.Models.Datacontext;
using Arabasite.Models.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Arabasite.Controllers
{
    public class UyelerController : Controller
    {
        ArabalarContext db = new ArabalarContext();
        // GET: Uyeler
        public ActionResult Index()
        {
            return View(db.Admin1.ToList());
        }
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost, ValidateAntiForgeryToken]
        [ValidateInput(false)]

        public ActionResult Create(Admin1 uyeler)
        {
            if (ModelState.IsValid)
            {
                db.Admin1.Add(uyeler);
                db.SaveChanges();
                return RedirectToAction("Index");
            }

            return View(uyeler);
        }

        public ActionResult Edit(int? id)
        {
            // Only a message is set for a null id, and the lookup still runs.
            if (id == null)
            {
                ViewBag.Duyari = "Güncellenecek hizmet bulunamadı";
            }
            Admin1 uyeler = db.Admin1.Find(id);
            if (uyeler == null)
            {
                return HttpNotFound();
            }
            return View(uyeler);
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Edit(int? id, Admin1 uyeler)
        {
            if (ModelState.IsValid)
            {
                // The posted object is attached as Modified, so every column is overwritten by
                // key, and values not posted become defaults.
                db.Entry(uyeler).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            return View(uyeler);
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            // Removal takes effect at SaveChanges, and an unknown id returns 404 without touching
            // the table.
            Admin1 Uyeler = db.Admin1.Find(id);
            if (Uyeler == null)
            {
                return HttpNotFound();
            }
            db.Admin1.Remove(Uyeler);
            db.SaveChanges();
            return RedirectToAction("Index");

        }

    }
}

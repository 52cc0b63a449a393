/*
 * Handles create, edit and delete of Araba1 rows through one ArabalarContext per controller
 * instance. GET actions render the list or a form, and POST actions need the anti-forgery token
 * issued with that form. Each POST checks ModelState, saves and redirects to Index, or redisplays
 * the posted object so the form keeps its values.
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
    public class UrunlerController : Controller
    {
        ArabalarContext db = new ArabalarContext();
        // GET: Urunler
        public ActionResult Index()
        {
            return View(db.Araba1.ToList());
        }
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost, ValidateAntiForgeryToken]
        [ValidateInput(false)]
       
        public ActionResult Create(Araba1 urunler)
        {
            if (ModelState.IsValid)
            {
                db.Araba1.Add(urunler);
                db.SaveChanges();
                return RedirectToAction("Index");
            }

            return View(urunler);
        }

        public ActionResult Edit(int? id)
        {
            // A null id only sets the message, and the lookup still runs.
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
        [HttpPost, ValidateAntiForgeryToken]

        public ActionResult Edit(int? id, Araba1 urunler)
        {
            if (ModelState.IsValid)
            {
                // Marking the bound object Modified makes SaveChanges update every column by its
                // key, so fields absent from the form are written as their defaults.
                db.Entry(urunler).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index", "Urunler");
            }
            return View(urunler);

        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            // Delete accepts only POST, so a plain link cannot trigger it, and a missing id
            // returns 404 before anything is removed.
            Araba1 Urunler = db.Araba1.Find(id);
            if (Urunler == null)
            {
                return HttpNotFound();
            }
            db.Araba1.Remove(Urunler);
            db.SaveChanges();
            return RedirectToAction("Index");

        }

    }
}

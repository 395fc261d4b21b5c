/*
 * Finishes receivers and PO releases, and keeps each contact's cart, its attached documents and
 * its stashed copies. Receivers and releases finish the same way. The lines prepared in session
 * are read back and only lines with a non-zero quantity are inserted. The contact's cart images
 * are then copied into Images as PDF documents whose reference is the PO number, and the cart
 * images are deleted. A release is prepared by BuildInitialRelease, edited through SaveReleaseLine
 * and the set-all methods, and written by FinishRelease. A contact has at most one cart; StashCart
 * copies it into CartStash rows, and UnStashCart copies a stash back into a new cart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace RentaNix.DAL
{
    public static partial class ApexDAL
    {
        /// <summary>
        /// Needs BuildInitialReceiver to have filled "ReceiverHeader" and "ReceiverLines" in
        /// session. Both are read with as, so a missing header makes receiverheader.PO throw. The
        /// header and lines are submitted before any image is added, so a failure while attaching
        /// images leaves the receiver already saved.
        /// </summary>
        public static void FinishReceiver(string receiver, string contactID)
        {
            List<RcvL> rcvlines = HttpContext.Current.Session["ReceiverLines"] as List<RcvL>;
            Rcv receiverheader = HttpContext.Current.Session["ReceiverHeader"] as Rcv;
            var po = receiverheader.PO;

            // Now try updating the databse
            using (ApexDataContext context = new ApexDataContext())
            {
                context.Rcvs.InsertOnSubmit(receiverheader);
                foreach (RcvL receiverline in rcvlines)
                {
                    // Lines left at 0 are neither audited nor saved. A null QtyRcv compares
                    // unequal to 0, so such a line is inserted.
                    if (receiverline.QtyRcv != 0)
                    {
                        // Audit the item being received
                        AddRcvWebAudit(receiverline, context);
                        context.RcvLs.InsertOnSubmit(receiverline);
                    }
                }

                context.SubmitChanges();

                //Now attach the images
                var cartimages = ApexDAL.GetCartImages(contactID);

                foreach (var cartimage in cartimages)
                {
                    var image = new Image()
                    {
                        ImgType = "D",
                        ImgName = cartimage.ImgName,
                        ImgFormat = "PDF",
                        ImgRef = po,
                        ImgData = cartimage.ImgData
                    };

                    // Renames the image until neither a stored image nor one queued in this
                    // context's change set has the same type, PO reference and name. The queued
                    // check matters when two cart images share a name, because the first one is
                    // not in the database yet. The new name is the current time with seven
                    // fractional-second digits.
                    while (context.Images.Any(s => s.ImgType == image.ImgType && s.ImgRef == image.ImgRef && s.ImgName == image.ImgName)
                        || context.GetChangeSet().Inserts.OfType<Image>().Any(s => s.ImgType == image.ImgType && s.ImgRef == image.ImgRef && s.ImgName == image.ImgName))
                    {
                        //This will force some randomness for stuff going in the same minute
                        image.ImgName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff");
                    }
                    context.Images.InsertOnSubmit(image);
                }

                // These deletions go out in the same SubmitChanges as the new Images.
                foreach (var cartimage in context.CartImages.Where(s => s.ContactID == contactID))
                {
                    context.CartImages.DeleteOnSubmit(cartimage);
                }

                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns null for a null job. Otherwise it returns only the POs on the padded job whose
        /// Release is not null. With showunreleased, a PO is kept only if at least one of its lines
        /// has differing ordered and released quantities, with null counted as 0. For example, 10
        /// ordered and 10 released is dropped, while 10 ordered and 6 released is kept. Distinct
        /// folds the one-row-per-line join back to one row per PO.
        /// </summary>
        public static IEnumerable<PO> GetReleasePOs(string job, bool showunreleased)
        {
            if (job == null)
                return null;

            using (ApexDataContext context = new ApexDataContext())
            {
                if (showunreleased)
                {
                    return (from line in context.POLines
                            join po in context.POs
                            on line.Po equals po.Po1
                            where po.Job == job.PadLeft(12) && po.Release != null && (line.QtyOrd ?? 0) != (line.QtyRel ?? 0)
                            orderby po.Po1
                            select po).Distinct().ToList();
                }

                return (from s in context.POs where s.Job == job.PadLeft(12) && s.Release != null orderby s.Po1 select s).ToList();
            }
        }

        /// <summary>
        /// Returns the highest release number in PolRels for the PO plus one, or 1 when there is
        /// none, so releases 1, 2 and 4 give 5. Only PolRels line rows are counted, and the PO is
        /// compared as passed, without padding. Any is checked first because Max over no rows has
        /// no value to return.
        /// </summary>
        public static int GetNextReleaseNumber(string po)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                int i;
                if (context.PolRels.Where(s => s.PO == po).Any())
                {
                    i = context.PolRels.Where(s => s.PO == po).Select(s => s.Release).Max();
                }
                else
                {
                    i = 0;
                }
                return i + 1;
            }
        }

        /// <summary>
        /// Writes nothing to the database. It stores a PORel header under "ReleaseHeader" and one
        /// ReleaseItem per PO line under "ReleaseLines" in session. FinishRelease later replaces
        /// the release number with a fresh one. First throws when no PO has the padded number.
        /// </summary>
        public static void BuildInitialRelease(int release, string po)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                List<ReleaseItem> releaseitems = new List<ReleaseItem>();

                var poheader = context.POs.Where(s => s.Po1 == po.PadLeft(12)).First();
                PORel releaseheader = new PORel { Release = release, PO = po.PadLeft(12), PrtPOMsg = "T", RelMsg = "Field Release." };
                HttpContext.Current.Session["ReleaseHeader"] = releaseheader;
                foreach (POLine poline in context.POLines.Where(s => s.Po == po.PadLeft(12)))
                {
                    // Unreleased is ordered minus already released, so 10 ordered with 6 released
                    // gives 4. A null QtyOrd makes the difference null, which becomes 0.
                    ReleaseItem newreleaseitem = new ReleaseItem
                    {
                        Release = release,
                        PO = poline.Po,
                        POLine = poline.PoLine1,
                        CostCode = poline.CostCode,
                        ItemDesc = poline.ItemDesc,
                        ItemNotes = poline.ItemNotes,

                        QtyOrd = poline.QtyOrd ?? 0,
                        QtyPrevRel = poline.QtyRel ?? 0,
                        QtyRel = 0,
                        RelDate = DateTime.Now,
                        Unreleased = (poline.QtyOrd - (poline.QtyRel ?? 0)) ?? 0
                    };
                    releaseitems.Add(newreleaseitem);
                }
                HttpContext.Current.Session["ReleaseLines"] = releaseitems;
            }
        }

        /// <summary>
        /// Reads a saved release from PolRels, not from session, and joins each line to its PO line
        /// for the cost code and description. QtyRel and RelDate come from the release line.
        /// Unreleased uses the PO line's current QtyRel, which FinishRelease recalculates after
        /// saving.
        /// </summary>
        public static IEnumerable<ReleaseItem> GetReleaseItemsForPrinting(int release, string po)
        {
            List<ReleaseItem> releaseitems = new List<ReleaseItem>();
            using (ApexDataContext context = new ApexDataContext())
            {
                foreach (var releaseline in context.PolRels.Where(s => s.PO == po.PadLeft(12) && s.Release == release).ToList())
                {
                    var poline = context.POLines.Where(s => s.Po == releaseline.PO && s.PoLine1 == releaseline.POLine).SingleOrDefault();
                    ReleaseItem newreleaseitem = new ReleaseItem
                    {
                        Release = release,
                        PO = poline.Po,
                        POLine = poline.PoLine1,
                        CostCode = poline.CostCode,
                        ItemDesc = poline.ItemDesc,

                        QtyOrd = poline.QtyOrd ?? 0,
                        QtyRel = releaseline.QtyRel ?? 0,
                        RelDate = releaseline.RelDate ?? DateTime.Now,
                        Unreleased = (poline.QtyOrd - (poline.QtyRel ?? 0)) ?? 0
                    };
                    releaseitems.Add(newreleaseitem);
                }
            }
            return releaseitems;
        }

        /// <summary>
        /// Returns the session list built by BuildInitialRelease, or null when none is stored.
        /// </summary>
        public static IEnumerable<ReleaseItem> GetReleaseItems(int release, string po)
        {
            return HttpContext.Current.Session["ReleaseLines"] as List<ReleaseItem>;
        }

        public static void SaveReleaseLine(ReleaseItem releaseline)
        {
            List<ReleaseItem> releaseitems = HttpContext.Current.Session["ReleaseLines"] as List<ReleaseItem>;
            // Single throws unless exactly one session line matches on release, PO and line. Only
            // QtyRel and RelDate are taken from the argument.
            ReleaseItem updateline = releaseitems.Where(s => s.Release == releaseline.Release && s.PO == releaseline.PO && s.POLine == releaseline.POLine).Single();
            updateline.QtyRel = releaseline.QtyRel;
            updateline.RelDate = releaseline.RelDate;

            HttpContext.Current.Session["ReleaseLines"] = releaseitems;
        }

        /// <summary>
        /// Sets each line to release all of its unreleased quantity. ReleaseSetAll0 puts every line
        /// back to 0, and FinishRelease skips lines left at 0.
        /// </summary>
        public static void ReleaseSetAll(int release, string po)
        {
            List<ReleaseItem> releaseitems = HttpContext.Current.Session["ReleaseLines"] as List<ReleaseItem>;
            foreach (ReleaseItem updateline in releaseitems)
                updateline.QtyRel = updateline.Unreleased;

            HttpContext.Current.Session["ReleaseLines"] = releaseitems;
        }

        public static void ReleaseSetAll0(int release, string po)
        {
            List<ReleaseItem> releaseitems = HttpContext.Current.Session["ReleaseLines"] as List<ReleaseItem>;
            foreach (ReleaseItem updateline in releaseitems)
                updateline.QtyRel = 0;

            HttpContext.Current.Session["ReleaseLines"] = releaseitems;
        }

        /// <summary>
        /// Clears both session keys and deletes every cart image that belongs to the user in
        /// session "ApexUser".
        /// </summary>
        public static void DeleteRelease(int release, string po)
        {
            HttpContext.Current.Session["ReleaseLines"] = null;
            HttpContext.Current.Session["ReleaseHeader"] = null;

            using (ApexDataContext context = new ApexDataContext())
            {
                foreach (var cartimage in context.CartImages.Where(s => s.ContactID == (string)HttpContext.Current.Session["ApexUser"]))
                {
                    context.CartImages.DeleteOnSubmit(cartimage);
                }

                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Writes the release prepared in session. Returns without writing when no header is in
        /// session. The release number is worked out again here and also stored in session
        /// "Release".
        /// </summary>
        public static void FinishRelease(int release, string po, string releasenotes)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                List<ReleaseItem> releaseitems = HttpContext.Current.Session["ReleaseLines"] as List<ReleaseItem>;
                // Worked out before anything is queued, so it is the next number after the release
                // lines already saved.
                int nextRelease = ApexDAL.GetNextReleaseNumber(po);

                PORel releaseheader = HttpContext.Current.Session["ReleaseHeader"] as PORel;
                if (releaseheader == null)
                    return;
                HttpContext.Current.Session["Release"] = nextRelease;

                //Check to see if we already have a release created (quantities may have been changed so both releases need to appear in archived status)
                var matchingrel = context.PORels.Where(s => s.Release == nextRelease && s.PO == po).SingleOrDefault();
                // When a header with this number exists, only its message changes and the session
                // header is not inserted.
                if (matchingrel != null)
                {
                    matchingrel.RelMsg = releasenotes;
                }
                else
                {
                    releaseheader.RelMsg = releasenotes;
                    releaseheader.Release = nextRelease;
                    context.PORels.InsertOnSubmit(releaseheader);
                }


                foreach (ReleaseItem releaseline in releaseitems)
                {
                    // Lines whose QtyRel is 0 produce no PolRel row.
                    if (releaseline.QtyRel != 0)
                    {
                        // PO and POLine come from the session item, which copied them from the
                        // stored PO line, so this PO number is already padded.
                        var polrelline = new PolRel { Release = nextRelease, PO = releaseline.PO, POLine = releaseline.POLine, QtyRel = releaseline.QtyRel, RelDate = releaseline.RelDate };
                        context.PolRels.InsertOnSubmit(polrelline);
                    }
                }

                //start attaching the paperwork
                var cartimages = ApexDAL.GetCartImages(HttpContext.Current.Session["ApexUser"].ToString());
                foreach (var cartimage in cartimages)
                {
                    var image = new Image()
                    {
                        ImgType = "D",
                        ImgName = cartimage.ImgName,
                        ImgFormat = "PDF",
                        ImgRef = po,
                        ImgData = cartimage.ImgData
                    };

                    // Uses the same renaming loop as FinishReceiver, so two documents with one
                    // name under the same PO do not collide.
                    while (context.Images.Any(s => s.ImgType == image.ImgType && s.ImgRef == image.ImgRef && s.ImgName == image.ImgName)
                        || context.GetChangeSet().Inserts.OfType<Image>().Any(s => s.ImgType == image.ImgType && s.ImgRef == image.ImgRef && s.ImgName == image.ImgName))
                    {
                        //This will force some randomness for stuff going in the same minute
                        image.ImgName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff");
                    }

                    context.Images.InsertOnSubmit(image);
                }

                //end paperwork
                //remove ALL this user's cart images from all releases in case of prepare, abandon, continue later, prepare -- or other scenarios

                foreach (var cartimage in context.CartImages.Where(s => s.ContactID == (string)HttpContext.Current.Session["ApexUser"]))
                {
                    context.CartImages.DeleteOnSubmit(cartimage);
                }


                // Single throws if the padded PO is missing, and nothing queued is then written.
                // Setting Release is what lets GetReleasePOs list this PO.
                context.POs.Single(s => s.Po1 == po.PadLeft(12)).Release = nextRelease;
                // The header, the lines, the images, the cart image deletions and the PO update
                // all go out in this one SubmitChanges. The quantity recalculation after it runs
                // as a separate command, with the padded PO passed as both parameters.
                context.SubmitChanges();

                //Recalculate the qtyrel in polines to reflect any change to the releases that may have happened
                context.ExecuteCommand(UPDATEQTYRELSQL, po.PadLeft(12), po.PadLeft(12));
            }
        }

        /// <summary>
        /// Returns null when the contact has no cart. An empty Via or Fob is filled from the
        /// application defaults. If the cart names a job that GetJob does not return for this
        /// contact, DeleteCart removes the cart and null is returned. An empty ship-to name takes
        /// the job's name, address, attention and phone. No SubmitChanges is called, so these
        /// filled values are not saved here.
        /// </summary>
        public static Cart GetCart(string contactID)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                Cart cart = context.Carts.Where(s => s.ContactID == contactID).SingleOrDefault();
                if (cart == null)
                    return null;

                if (String.IsNullOrEmpty(cart.Via))
                    cart.Via = (string)HttpContext.Current.Application["DefaultVia"];

                if (String.IsNullOrEmpty(cart.Fob))
                    cart.Fob = (string)HttpContext.Current.Application["DefaultFOB"];

                if (!String.IsNullOrEmpty(cart.Job))
                {
                    Job job = ApexDAL.GetJob(contactID, cart.Job);
                    if (job == null)
                    {
                        DeleteCart(contactID);
                        return null;
                    }
                    if (String.IsNullOrEmpty(cart.Name))
                    {
                        cart.Name = job.Name;
                        cart.Add1 = job.Add1;
                        cart.Add2 = job.Add2;
                        cart.City = job.City;
                        cart.State = job.State;
                        cart.Zip = job.Zip;
                        cart.Attn = job.Attn;
                        cart.Phone = job.Phone;
                    }
                }
                return cart;
            }
        }

        /// <summary>
        /// Does nothing when the contact already has an image with the same name, so a second
        /// upload under that name is dropped and the first one stays.
        /// </summary>
        public static void SaveCartImage(CartImage ci)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                if (context.CartImages.Where(s => s.ContactID == ci.ContactID && s.ImgName == ci.ImgName).Any())
                {
                    return;
                }
                else
                {
                    context.CartImages.InsertOnSubmit(ci);
                    context.SubmitChanges();
                }
            }
        }
        /// <summary>
        /// Throws unless cart.Job is one of the contact's permitted jobs. An existing cart is
        /// attached as modified, so every column is written from the argument; otherwise a new row
        /// is inserted.
        /// </summary>
        public static void SaveCart(Cart cart)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                var job = GetPermissableJobs(context, cart.ContactID).Where(s => s.Job1 == cart.Job).SingleOrDefault();
                if (job == null)
                    throw new Exception("Invalid job.");

                if (context.Carts.Where(s => s.ContactID == cart.ContactID).Any())
                {
                    context.Carts.Attach(cart, true);
                }
                else
                {
                    context.Carts.InsertOnSubmit(cart);
                }
                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Deletes the contact's images and lines through DeleteCartImage and DeleteCartLine, then
        /// deletes the cart row through this context.
        /// </summary>
        public static void DeleteCart(string contactID)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                foreach (var cartimage in context.CartImages.Where(s => s.ContactID == contactID).ToList())
                    ApexDAL.DeleteCartImage(cartimage);

                foreach (var cartline in context.CartLines.Where(s => s.ContactID == contactID).ToList())
                    ApexDAL.DeleteCartLine(cartline);

                Cart cart = context.Carts.Where(s => s.ContactID == contactID).SingleOrDefault();
                context.Carts.DeleteOnSubmit(cart);

                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Copies the cart header and its lines into a new CartStash with the given description and
        /// leaves the live cart in place. Returns 0 when there is no cart; otherwise it returns the
        /// CartStashID, which is known only after SubmitChanges.
        /// </summary>
        public static long StashCart(string contactID, string stashDesc)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                Cart cart = context.Carts.Where(s => s.ContactID == contactID).SingleOrDefault();
                if (cart == null)
                    return 0;

                CartStash cartstash = new CartStash
                {
                    ContactID = contactID,
                    Add1 = cart.Add1,
                    Add2 = cart.Add2,
                    Attn = cart.Attn,
                    Buyer = cart.Buyer,
                    City = cart.City,
                    EntDate = cart.EntDate,
                    Fob = cart.Fob,
                    Job = cart.Job,
                    JobPhase = cart.JobPhase,
                    Message = cart.Message,
                    Name = cart.Name,
                    Phone = cart.Phone,
                    PODesc = cart.PODesc,
                    PurchasingMsg = cart.PurchasingMsg,
                    Requisition = cart.Requisition,
                    ShipDate = cart.ShipDate,
                    State = cart.State,
                    Via = cart.Via,
                    WorkOrd = cart.WorkOrd,
                    Zip = cart.Zip,
                    StashDesc = stashDesc
                };

                // The lines are added through the CartStashLines association. They are therefore
                // inserted with the stash in the same SubmitChanges and linked to it there.
                foreach (var cartline in GetCartLines(contactID))
                {
                    CartStashLine cl = new CartStashLine
                    {
                        Cat = cartline.Cat,
                        ContactID = cartline.ContactID,
                        CostCode = cartline.CostCode,
                        Ext = cartline.Ext,
                        ItemNotes = cartline.ItemNotes,
                        Item = cartline.Item,
                        Mfg = cartline.Mfg,
                        ItemDesc = cartline.ItemDesc,
                        Price = cartline.Price,
                        QtyOrd = cartline.QtyOrd,
                        ReqLine = cartline.ReqLine,
                        Taxable = cartline.Taxable,
                        UM = cartline.UM,
                    };
                    cartstash.CartStashLines.Add(cl);
                }
                context.CartStashes.InsertOnSubmit(cartstash);

                context.SubmitChanges();
                return cartstash.CartStashID;
            }
        }
        /// <summary>
        /// When the application setting "ShareCarts" equals TRUE in any case, any stash on one of
        /// the contact's permitted jobs can be restored; otherwise only the contact's own stashes
        /// can. Returns without change when no stash matches, and the stash is kept after
        /// restoring. The new cart and its lines belong to the restoring contact. ShipDate is set
        /// addDays business days from today by UtilityDAL.AddBusinessDays.
        /// </summary>
        public static void UnStashCart(string contactID, long cartStashID, int addDays)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                CartStash cartStash;
                if (HttpContext.Current.Application["ShareCarts"].ToString().ToUpper() == "TRUE")
                {
                    var permissablejobs = GetPermissableJobs(context, contactID);
                    cartStash = context.CartStashes.Where(s => s.CartStashID == cartStashID && permissablejobs.Select(j => j.Job1).Contains(s.Job)).SingleOrDefault();
                }
                else
                {
                    cartStash = context.CartStashes.Where(s => s.CartStashID == cartStashID && s.ContactID == contactID).SingleOrDefault();
                }
                if (cartStash == null)
                    return;

                Cart cart = new Cart
                {
                    ContactID = contactID,
                    Add1 = cartStash.Add1,
                    Add2 = cartStash.Add2,
                    Attn = cartStash.Attn,
                    Buyer = cartStash.Buyer,
                    City = cartStash.City,
                    EntDate = cartStash.EntDate,
                    Fob = cartStash.Fob,
                    Job = cartStash.Job,
                    JobPhase = cartStash.JobPhase,
                    Message = cartStash.Message,
                    Name = cartStash.Name,
                    Phone = cartStash.Phone,
                    PODesc = cartStash.PODesc,
                    PurchasingMsg = cartStash.PurchasingMsg,
                    Requisition = cartStash.Requisition,
                    ShipDate = UtilityDAL.AddBusinessDays(DateTime.Today, addDays),
                    State = cartStash.State,
                    Via = cartStash.Via,
                    WorkOrd = cartStash.WorkOrd,
                    Zip = cartStash.Zip
                };
                context.Carts.InsertOnSubmit(cart);

                foreach (var cartstashLine in cartStash.CartStashLines)
                {
                    CartLine cl = new CartLine
                    {
                        Cat = cartstashLine.Cat,
                        ContactID = contactID,
                        CostCode = cartstashLine.CostCode,
                        Ext = cartstashLine.Ext,
                        ItemNotes = cartstashLine.ItemNotes,
                        Item = cartstashLine.Item,
                        Mfg = cartstashLine.Mfg,
                        ItemDesc = cartstashLine.ItemDesc,
                        Price = cartstashLine.Price,
                        QtyOrd = cartstashLine.QtyOrd,
                        ReqLine = cartstashLine.ReqLine,
                        Taxable = cartstashLine.Taxable,
                        UM = cartstashLine.UM
                    };
                    context.CartLines.InsertOnSubmit(cl);
                }
                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Uses the same ShareCarts rule as UnStashCart. With TRUE it lists stashes on any
        /// permitted job, otherwise only the contact's own stashes.
        /// </summary>
        public static IEnumerable<CartStash> GetStashedCarts(string contactID)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                if (HttpContext.Current.Application["ShareCarts"].ToString().ToUpper() == "TRUE")
                {
                    var permissablejobs = GetPermissableJobs(context, contactID);
                    return context.CartStashes.Where(s => permissablejobs.Select(j => j.Job1).Contains(s.Job)).ToList();
                }
                return context.CartStashes.Where(s => s.ContactID == contactID).ToList();
            }
        }

        /// <summary>
        /// Only CartStashID is read from the argument. Nothing is deleted when that stash no longer
        /// exists.
        /// </summary>
        public static void DeleteStashedCart(CartStash cartstash)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                CartStash cs = context.CartStashes.Where(s => s.CartStashID == cartstash.CartStashID).SingleOrDefault();
                if (cs != null)
                    context.CartStashes.DeleteOnSubmit(cs);

                context.SubmitChanges();
            }
        }
        /// <summary>
        /// Does the same as DeleteStashedCart, but takes the id directly.
        /// </summary>
        public static void DeleteStashedCartbyID(long cartStashID)
        {
            using (ApexDataContext context = new ApexDataContext())
            {
                CartStash cs = context.CartStashes.Where(s => s.CartStashID == cartStashID).SingleOrDefault();
                if (cs != null)
                    context.CartStashes.DeleteOnSubmit(cs);

                context.SubmitChanges();
            }
        }

        /// <summary>
        /// Turns a value into a string of at most maxlength characters, so "ABCDEFG" with 5 gives
        /// "ABCDE". A null value gives null. Any exception, for example from a negative maxlength
        /// or from ToString, is caught and gives null.
        /// </summary>
        private static string LoadField(object ackvalue, int maxlength)
        {
            try
            {
                string fieldvalue = ackvalue?.ToString();
                if (fieldvalue == null)
                    return null;

                if (fieldvalue.Length > maxlength)
                    fieldvalue = fieldvalue.Substring(0, maxlength);

                return fieldvalue;
            }
            catch
            {
                return null;
            }
        }
    }
}

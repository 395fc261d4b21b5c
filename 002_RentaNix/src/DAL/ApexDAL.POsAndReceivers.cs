/*
 * Reads purchase orders, their lines and their messages for a contact, and holds a receiver for a
 * PO while it is being prepared. Most PO reads first check that the PO's job is among the jobs
 * GetPermissableJobs returns for the contact. BuildInitialReceiver builds the receiver and keeps
 * it in session state, with the Rcv header under "ReceiverHeader" and one RcvL per PO line under
 * "ReceiverLines". SaveRcvLine and the two set-all methods then edit those session lines in place,
 * until FinishReceiver writes them or DeleteReceiver clears them. Each method opens and disposes
 * its own ApexDataContext, so results are read into memory before the context closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Linq;
using System.Linq.Expressions;

namespace RentaNix.DAL
{
	public static partial class ApexDAL
	{
		/// <summary>
		/// Template POs have POStatus "T". A template is returned when its job is one of the
		/// contact's permitted jobs, and also when it has no job at all (null or empty), so every
		/// contact sees job-less templates.
		/// </summary>
		public static IEnumerable<PO> GetTemplates(string contactID)
		{
			using (var dc = new ApexDataContext())
			{
				var permissablejobs = GetPermissableJobs(dc, contactID);
				return dc.POs.Where(s => (permissablejobs.Select(j => j.Job1).Contains(s.Job) || s.Job == null || s.Job == "") && s.POStatus == "T").ToList();
			}
		}
		public static IEnumerable<POLineReportItem> GetReportPOLines(string contactID)
		{
			using (var dc = new ApexDataContext())
			{
				var permissablejobs = GetPermissableJobs(dc, contactID);

				// The inner join makes one row per PO line, each repeating the PO header fields,
				// so a PO with three lines gives three rows. A PO with no lines gives no rows.
				var poLines = (from line in dc.POLines join po
							   in dc.POs on line.Po equals po.Po1 select new { line, po} )
							   .Where(x => permissablejobs.Select(j => j.Job1).Contains(x.po.Job)).Select(x => new POLineReportItem
				{
					PO = x.po.Po1,
					Vendor = x.po.Vendor,
					VendorName = x.po.VendorName,
					EntDate = x.po.EntDate,
					Job = x.po.Job,
					ShipName = x.po.Name,
					WorkOrd = x.po.WorkOrd,
					Requisition = x.po.Requisition,
					POStatus = x.po.POStatus,
					PODesc = x.po.PODesc,
					ItemDesc = x.line.ItemDesc,
					QtyOrd = x.line.QtyOrd,
					UM = x.line.UM,
					Ext = x.line.Ext,
					CostCode = x.line.CostCode,
					ItemNotes = x.line.ItemNotes,
					ContactID = x.po.ContactID,
					Mfg = x.line.Mfg,
					Item = x.line.Item
				});
				return poLines.ToList();
			}
		}

		/// <summary>
		/// Returns null both when no PO has that number and when the PO's job is not permitted for
		/// the contact.
		/// </summary>
		public static PO GetPO(string contactID, string poID)
		{
			using (var dc = new ApexDataContext())
			{
				var permissablejobs = GetPermissableJobs(dc, contactID);
				// PO numbers are stored right-aligned in 12 characters, so "4501" is matched as
				// eight spaces followed by "4501".
				var po = dc.POs.Where(s => s.Po1 == poID.PadLeft(12)).FirstOrDefault();
				if (po != null)
				{
					if (permissablejobs.Select(j => j.Job1).Contains(po.Job))
					{
						return po;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Makes the same permission check as GetPO. Returns null when the PO is missing or not
		/// permitted, and an empty list when a permitted PO has no lines.
		/// </summary>
		public static IEnumerable<POLine> GetPOLines(string contactID, string poID)
		{
			using (var dc = new ApexDataContext())
			{
				var permissablejobs = GetPermissableJobs(dc, contactID);
				var po = dc.POs.Where(s => s.Po1 == poID.PadLeft(12)).FirstOrDefault();
				if (po != null)
				{
					if (permissablejobs.Select(j => j.Job1).Contains(po.Job))
					{
						return dc.POLines.Where(s => s.Po == poID.PadLeft(12)).ToList();
					}
				}
				return null;
			}
		}
		/// <summary>
		/// SingleOrDefault throws if more than one message row has this PO number. The result is
		/// null when there is no message row or when the PO fails the permission check.
		/// </summary>
		public static Pomsg GetPOMsg(string contactID, string poID)
		{
			using (var dc = new ApexDataContext())
			{
				var permissablejobs = GetPermissableJobs(dc, contactID);
				var po = dc.POs.Where(s => s.Po1 == poID.PadLeft(12)).FirstOrDefault();
				if (po != null)
				{
					if (permissablejobs.Select(j => j.Job1).Contains(po.Job))
					{
						return dc.Pomsgs.Where(s => s.PO == poID.PadLeft(12)).SingleOrDefault();
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Matches the receiver number exactly, with no padding and no job check.
		/// </summary>
		public static Rcv GetReceiver(string receiver)
		{
			using (var dc = new ApexDataContext())
			{
				return dc.Rcvs.Where(s => s.Rcv1 == receiver).FirstOrDefault();
			}
		}

		/// <summary>
		/// Writes nothing to the database, because the header and lines stay in session until
		/// FinishReceiver inserts them. First throws if no PO has the padded number.
		/// </summary>
		public static void BuildInitialReceiver(string receiver, string po)
		{
			using (var dc = new ApexDataContext())
			{
				var pro = dc.POs.Where(s => s.Po1 == po.PadLeft(12)).First();

				var receiverheader = new Rcv()
				{
					Rcv1 = receiver,
					Company = pro.Company,
					PO = po.PadLeft(12),
					RcvStartDate = DateTime.Now
				};

				HttpContext.Current.Session["ReceiverHeader"] = receiverheader;

				List<RcvL> initialreceivelines = new List<RcvL>();
				foreach (POLine pl in dc.POLines.Where(s => s.Po == po.PadLeft(12)))
				{
					// QtyPrevRcv is ordered minus outstanding, so 10 ordered with 4 outstanding
					// gives 6. QtyRcv starts at 0, so a line the user never touches is skipped
					// when the receiver is finished.
					RcvL receiverline = new RcvL()
					{ Rcv = receiver, 
						PoLine = pl.PoLine1,
						ItemDesc = pl.ItemDesc,
						Cost = pl.Price,
						QtyOrd = pl.QtyOrd,
						QtyPrevRcv = pl.QtyOrd - pl.QtyOutst,
						QtyOutst = pl.QtyOutst,
						QtyRcv = 0,
						RcvDate = DateTime.Now,
						Status = string.Empty,
						UM = pl.UM
					};
					initialreceivelines.Add(receiverline);
				}
				HttpContext.Current.Session["ReceiverLines"] = initialreceivelines;
			}
		}
		/// <summary>
		/// Returns the session list built by BuildInitialReceiver, or null when none is stored.
		/// </summary>
		public static IEnumerable<RcvL> GetRcvLines(string receiver)
		{
			return (HttpContext.Current.Session["ReceiverLines"] as List<RcvL>);
		}
		/// <summary>
		/// Reads a receiver already saved in the database, not the session copy. Each saved line is
		/// joined to its PO line through the header's PO and the line number. Missing quantities
		/// become 0 and a missing date becomes the current time.
		/// </summary>
		public static IEnumerable<ReceiverItem> GetReceiverItems(string receiver)
		{
			List<ReceiverItem> receiverItems = new List<ReceiverItem>();
			using (var dc = new ApexDataContext())
			{
				Rcv rcvheader = dc.Rcvs.Where(s => s.Rcv1 == receiver).SingleOrDefault();

				foreach (RcvL receiverline in dc.RcvLs.Where(s => s.Rcv == receiver).ToList())
				{
					POLine pl = dc.POLines.Where(s => s.Po == rcvheader.PO && s.PoLine1 == receiverline.PoLine).SingleOrDefault();
					ReceiverItem item = new ReceiverItem()
					{
						Receiver = receiver,
						PO = pl.Po,
						POLine = pl.PoLine1,
						CostCode = pl.CostCode,
						ItemDesc = pl.ItemDesc,
						QtyOrd = pl.QtyOrd ?? 0,
						QtyOutst = pl.QtyOutst ?? 0,
						QtyRcv = receiverline.QtyRcv ?? 0,
						RcvDate = receiverline.RcvDate ?? DateTime.Now
					};
					receiverItems.Add(item);
				}
			}
			return receiverItems;
		}
		/// <summary>
		/// Only queues the audit row; the caller's SubmitChanges writes it together with the line.
		/// The user and the PO come from the session keys "ApexUser" and "ReceiverPO", and ToString
		/// throws if either key is absent.
		/// </summary>
		private static void AddRcvWebAudit(RcvL rcvLine, ApexDataContext dc)
		{
			RcvWebAudit rcvwebaudit = new RcvWebAudit()
			{
				ContactID = HttpContext.Current.Session["ApexUser"].ToString(),
				EntDate = DateTime.Now,
				PO = HttpContext.Current.Session["ReceiverPO"].ToString(),
				POLine = rcvLine.PoLine,
				QtyRcv = rcvLine.QtyRcv ?? 0,
				RcvDate = rcvLine.RcvDate ?? DateTime.Now,
				Receiver = rcvLine.Rcv
			};
			dc.RcvWebAudits.InsertOnSubmit(rcvwebaudit);
		}

		/// <summary>
		/// Updates the specified receiver line in the session
		/// </summary>
		public static void SaveRcvLine(RcvL rcvLine)
		{

			var lines = HttpContext.Current.Session["ReceiverLines"] as List<RcvL>;
			// Single throws unless exactly one session line has this receiver and PO line number.
			// Only the quantity and the date are copied from the argument.
			var rl = lines.Where(s => s.Rcv == rcvLine.Rcv && s.PoLine == rcvLine.PoLine).Single();
			rl.QtyRcv = rcvLine.QtyRcv;
			rl.RcvDate = rcvLine.RcvDate;
			HttpContext.Current.Session["ReceiverLines"] = lines;
		}
		/// <summary>
		/// Sets every session line to receive all of its outstanding quantity. ReceiverSetAll0
		/// below sets every line back to 0.
		/// </summary>
		public static void ReceiverSetAll(string receiver)
		{
			List<RcvL> lines = HttpContext.Current.Session["ReceiverLines"] as List<RcvL>;
			foreach (var line in lines)
			{
				line.QtyRcv = line.QtyOutst;
			}
			HttpContext.Current.Session["ReceiverLines"] = lines;
		}
		public static void ReceiverSetAll0(string receiver)
		{
			List<RcvL> lines = HttpContext.Current.Session["ReceiverLines"] as List<RcvL>;
			foreach (var line in lines)
			{
				line.QtyRcv = 0;
			}
			HttpContext.Current.Session["ReceiverLines"] = lines;
		}
		/// <summary>
		/// Clears both session keys and deletes every cart image that belongs to the user in
		/// session "ApexUser".
		/// </summary>
		public static void DeleteReceiver(string receiver, string po)
		{
			HttpContext.Current.Session["ReceiverLines"] = null;
			HttpContext.Current.Session["ReceiverHeader"] = null;
			using (var dc = new ApexDataContext())
			{
				foreach (var cartimg in dc.CartImages.Where(s => s.ContactID == (string)HttpContext.Current.Session["ApexUser"]))
				{
					dc.CartImages.DeleteOnSubmit(cartimg);
				}
				dc.SubmitChanges();
			}
		}
	}
}

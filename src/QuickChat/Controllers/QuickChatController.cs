/*
 * Stores chat messages in a dynamic data store and renders recent ones through the Index view of a
 * dashboard gadget. Index shows the last five minutes unsorted; Save stores the user's message,
 * then shows the last minute oldest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using EPiServer.Shell.Gadgets;
using EPiServer.Data.Dynamic;
using QuickChat.Models;
using EPiServer.Shell.Web;

namespace QuickChat.Controllers {
	[Gadget( ClientScriptInitMethod = "quickchat.init")]
	[ScriptResource("Scripts/QuickChat.js")]
	[CssResource("Content/QuickChat.css")]
	public class QuickChatController : Controller {

		private DynamicDataStore store = DynamicDataStoreFactory.Instance.GetStore(typeof(Message));

		/// <summary>
		/// Runs before any instance is built, so the store exists before the field initializer
		/// fetches it.
		/// </summary>
		static QuickChatController() {
			// Ensure storage is created
			DynamicDataStoreFactory.Instance.CreateStore(typeof(Message));
		}

		public ActionResult Index() {
			// The cutoff is computed once outside the query; for example, at 12:10 only messages
			// sent after 12:05 pass.
			var fiveMinutesAgo = DateTime.Now.AddMinutes(-5);
			var messages = from m
					   in store.Items<Message>()
						   where m.Sent > fiveMinutesAgo
					   select m;
			return View(messages.ToList<Message>());
		}

		public ActionResult Save(String text) {
			var message = new Message();
			message.Text = text;
			message.From = User.Identity.Name;
			message.Sent = DateTime.Now;
			store.Save(message);
			IList<Message> messages = this.GetRecentMessages();
			return View("Index", messages);
		}

		private IList<Message> GetRecentMessages() {
			return (from m
					   in store.Items<Message>()
					where m.Sent > DateTime.Now.AddMinutes(-1)
					orderby m.Sent
					select m).ToList();
		}
	}
}

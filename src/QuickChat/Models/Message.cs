/*
 * Chat message record holding the text, sender name and send time.
 */
using System;

namespace QuickChat.Models {
	public class Message {
		public string Text { get; set; }
		public string From { get; set; }
		public DateTime Sent { get; set; }
	}
}

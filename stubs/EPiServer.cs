// Stand-in for EPiServer CMS 6: only what QuickChat uses; the store keeps items in memory.
using System;
using System.Collections;
using System.Linq;

namespace EPiServer.Shell.Gadgets {
	public class GadgetAttribute : Attribute {
		public string ClientScriptInitMethod { get; set; }
	}
}

namespace EPiServer.Shell.Web {
	public class ScriptResourceAttribute : Attribute {
		public ScriptResourceAttribute(string path) { }
	}

	public class CssResourceAttribute : Attribute {
		public CssResourceAttribute(string path) { }
	}
}

namespace EPiServer.Data.Dynamic {
	public class DynamicDataStoreFactory {
		public static readonly DynamicDataStoreFactory Instance = new DynamicDataStoreFactory();
		private DynamicDataStore store = new DynamicDataStore();

		/// <summary>
		/// In this stub, every type gets the same shared store, unlike EPiServer, which keeps a
		/// separate store per type.
		/// </summary>
		public DynamicDataStore CreateStore(Type type) {
			return store;
		}

		public DynamicDataStore GetStore(Type type) {
			return store;
		}
	}

	public class DynamicDataStore {
		private ArrayList items = new ArrayList();

		public IQueryable<T> Items<T>() {
			lock (items) return items.OfType<T>().ToList().AsQueryable();
		}

		public void Save(object item) {
			lock (items) items.Add(item);
		}
	}
}

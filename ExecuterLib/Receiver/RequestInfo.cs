/*
 * Holds request values as a string-to-string dictionary. Missing keys read as empty, merges
 * overwrite existing values, and construction and cloning copy the entries so that no two
 * instances share a dictionary.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace ExecuterLib.Receiver
{
	// request 요청 시 필요한 데이터를 담음.
	public class RequestInfo : MarshalByRefObject, ICloneable, IEnumerable
	{
		protected Dictionary<string, string> data = null;

		public RequestInfo(Dictionary<string, string> data)
		{
			Init(data);
		}

		public RequestInfo(RequestInfo req_info)
		{
			Init(req_info.data);
		}

		public RequestInfo()
		{
			this.data = new Dictionary<string, string>();
		}

		/// <summary>
		/// Reading a missing key or a null value gives "", never null; writing adds the key or
		/// replaces its value.
		/// </summary>
		public string this[string index]
		{
			get
			{
				return data.ContainsKey(index) ? (data[index] ?? "") : "";
			}
			set
			{
				if (data.ContainsKey(index))
				{
					data[index] = value;
				}
				else
				{
					data.Add(index, value);
				}
			}
		}

		public string JsonFileName
		{
			get { return this["json_filename"]; }
			set { this["json_filename"] = value; }
		}
		
		public void Merge(Dictionary<string, string> data)
		{
			foreach (KeyValuePair<string, string> item in data)
			{
				Add(item.Key, item.Value);
			}
		}

		/// <summary>
		/// Enumerating req yields its keys, so each entry is copied in and replaces any value
		/// already stored under the same key.
		/// </summary>
		public void Merge(RequestInfo req)
		{
			foreach (string key in req)
			{
				Add(key, req.data[key]);
			}
		}

		private void Add(string key, string value)
		{
			if (!data.ContainsKey(key))
				data.Add(key, value);
			else
				data[key] = value;
		}

		/// <summary>
		/// Copies the entries into a new dictionary, so later changes to the source do not reach
		/// this instance.
		/// </summary>
		private void Init(Dictionary<string,string> data)
		{
			this.data = new Dictionary<string, string>(data);
		}

		#region ICloneable 멤버

		object ICloneable.Clone()
		{
			return new RequestInfo(data);
		}

		#endregion
		#region IEnumerable 멤버

		IEnumerator IEnumerable.GetEnumerator()
		{
			return data.Keys.GetEnumerator();
		}

		#endregion

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			foreach (KeyValuePair<string, string> kvp in data)
			{
				sb.Append(kvp.Key.ToString()).Append(" : ").Append(kvp.Value).Append("\n");
			}

			return sb.ToString();
		}
	}
}

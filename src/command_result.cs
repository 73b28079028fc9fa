/*
 * Parses an XML reply whose root element must be command_result into the public fields, one per
 * known param name. Deserialize first resets every field. It then walks the elements and copies
 * each param element's value attribute into the field that matches its name attribute.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;

namespace DuneRemoteController
{
	public class command_result
	{
		public int protocol_version;
		public string command_status;
		public string player_state;
		public int playback_speed;
		public int playback_duration;
		public int playback_position;
		public int playback_dvd_menu;
		public int playback_bluray_menu;
		public int playback_is_buffering;
		public string error_kind;
		public string error_description;

		public command_result()
		{
		}

		public void Deserialize(string xml)
		{
			// The reset means a reused instance keeps nothing from an earlier reply, and any param
			// missing from this XML stays at 0 or an empty string.
			protocol_version = 0;
			command_status = string.Empty;
			player_state = string.Empty;
			playback_speed = 0;
			playback_duration = 0;
			playback_position = 0;
			playback_dvd_menu = 0;
			playback_bluray_menu = 0;
			playback_is_buffering = 0;
			error_kind = string.Empty;
			error_description = string.Empty;

			byte[] b = System.Text.Encoding.UTF8.GetBytes(xml);
			MemoryStream stream = new System.IO.MemoryStream(b);

			XmlTextReader reader = new XmlTextReader(stream);
			// With no resolver, external resources that the document references are not fetched.
			reader.XmlResolver = null;

			while(reader.Read())
			{
				XmlNodeType node = reader.NodeType;
				
				// Only detect start elements.
				if(node == XmlNodeType.Element)
				{
					// Get element name and switch on it.
					if(reader.Depth == 0)
					{
						// Depth 0 is the root element, so a reply with any other root name is
						// rejected before any param is read.
						if(reader.Name != "command_result")
						{
							throw new Exception("Invalid XML format.");
						}
					}
					else if(reader.Name == "param")
					{
						// GetAttribute returns null for a missing attribute, so a param without a
						// value sets string fields to null, and int.Parse throws on null or
						// non-numeric text.
						string name = reader.GetAttribute("name");
						string value = reader.GetAttribute("value");

						switch (name)
						{
							case "protocol_version":
								this.protocol_version = int.Parse(value);
								break;

							case "command_status":
								this.command_status = value;
								break;

							case "player_state":
								this.player_state = value;
								break;

							case "playback_speed":
								this.playback_speed = int.Parse(value);
								break;

							case "playback_duration":
								this.playback_duration = int.Parse(value);
								break;

							case "playback_position":
								this.playback_position = int.Parse(value);
								break;

							case "playback_dvd_menu":
								this.playback_dvd_menu = int.Parse(value);
								break;

							case "playback_bluray_menu":
								this.playback_bluray_menu = int.Parse(value);
								break;

							case "playback_is_buffering":
								this.playback_is_buffering = int.Parse(value);
								break;

							case "error_kind":
								this.error_kind = value;
								break;

							case "error_description":
								this.error_description = value;
								break;

							// Unknown param names are skipped, and their fields keep the reset
							// values.
							default:
								break;
						}
					}
				}
			}

			// Close the reader.
			reader.Close();
		}
	}
}

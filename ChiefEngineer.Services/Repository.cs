/*
 * Loads and saves per-user options and player-to-mod links as XML files in a Data folder under the
 * root directory. When a file is missing, loading returns an empty default, and saving creates the
 * folder first. Links are stored as pairs of player directory and mod id, and are resolved back to
 * Mod objects on load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ChiefEngineer.Core;

namespace ChiefEngineer.Services
{
	public class Repository
	{
		private readonly string RootDirectory;

		public Repository(string rootDirectory)
		{
			RootDirectory = rootDirectory;
		}

		public IEnumerable<Mod> LoadMods()
		{
			return Mod.GetMods();
		}

		public UserOptions LoadUserOptions()
		{
			var path = GetFilename("Options");
			return File.Exists(path)
				? File.ReadAllText(path).Deserialize<UserOptions>()
				: new UserOptions();
		}

		public void SaveUserOptions(UserOptions userOptions)
		{
			EnsureDataDirectoryIsCreated();
			File.WriteAllText(GetFilename("Options"), userOptions.ToXml());
		}

		public IEnumerable<PlayerModLink> LoadPlayerModLinks()
		{
			var path = GetFilename("PlayerModLinks");
			// Select is deferred, so mods are looked up only when the result is enumerated, with
			// LoadMods called once per link. Single throws if an id matches no mod or more than
			// one.
			return File.Exists(path)
				? File.ReadAllText(path).Deserialize<List<PlayerModLinkDto>>()
					.Select(x => new PlayerModLink(x.PlayerDirectory, LoadMods().Single(m => m.Id == x.ModId)))
				: new List<PlayerModLink>();
		}

		public void SavePlayerModLinks(IEnumerable<PlayerModLink> playerModLinks)
		{
			EnsureDataDirectoryIsCreated();
			var dtos = playerModLinks
				.Select(x => new PlayerModLinkDto { PlayerDirectory = x.PlayerDirectory, ModId = x.Mod.Id })
				.ToList();
			var xml = dtos.ToXml();
			File.WriteAllText(GetFilename("PlayerModLinks"), xml);
		}

		private string GetFilename(string fileType)
		{
			// For user name u and type Options this gives root/Data/u.Options.xml, so each OS user
			// keeps separate files.
			return Path.Combine(RootDirectory, "Data", Environment.UserName + "." + fileType + ".xml");
		}

		private void EnsureDataDirectoryIsCreated()
		{
			if(!Directory.Exists(Path.Combine(RootDirectory, "Data")))
				Directory.CreateDirectory(Path.Combine(RootDirectory, "Data"));
		}

		/// <summary>
		/// These attributes write each link as a PlayerModLink element with Player and Mod
		/// attributes.
		/// </summary>
		[System.Xml.Serialization.XmlType("PlayerModLink")]
		public class PlayerModLinkDto
		{
			[System.Xml.Serialization.XmlAttribute("Player")]
			public string PlayerDirectory { get; set; }
			[System.Xml.Serialization.XmlAttribute("Mod")]
			public string ModId { get; set; }
		}
	}
}

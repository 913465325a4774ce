/*
 * Holds the links from player directory to mod and keeps them persisted through the repository.
 * SetLink and ResetLinks change the map, save it together with the currently loaded mods, then
 * raise LinkChanged, while Initialise fills the map silently. The GEM reset first makes sure the
 * user options point at an existing GEM.ini, asking the view through OpenFile and saving the
 * chosen path. Both the GEM reset and the directory-name reset pass linker results to the mapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ChiefEngineer.Core;
using ChiefEngineer.Services;
using ChiefEngineer.WinUI.Mapping;

namespace ChiefEngineer.WinUI.ViewModels
{
	public class EditPlayerModLinksViewModel
	{
		private readonly Repository Repository;

		public event EventHandler LinkChanged;

		public event EventHandler<FileEventArgs> OpenFile;

		private IDictionary<string, string> Links { get; set; }

		public List<string> ModListItems { get; private set; }

		public EditPlayerModLinksViewModel(Repository repository)
		{
			Repository = repository;
			Links = new Dictionary<string, string>();
			ModListItems = new List<string>();
		}

		/// <summary>
		/// Adds links or overwrites existing ones without saving and without raising LinkChanged.
		/// </summary>
		public void Initialise(IEnumerable<KeyValuePair<string, string>> links)
		{
			links.ToList().ForEach(l => Links[l.Key] = l.Value);
		}

		public string GetMod(string playerDirectory, string defaultValue)
		{
			return Links.ContainsKey(playerDirectory) ? Links[playerDirectory] : defaultValue;
		}

		/// <summary>
		/// Returns an array copy, so callers cannot change the map through it.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> GetLinks()
		{
			return Links.ToArray();
		}

		/// <summary>
		/// Setting the mod a directory already has does nothing, so no save or event follows.
		/// </summary>
		public void SetLink(string playerDirectory, string mod)
		{
			if (Links.ContainsKey(playerDirectory) && Links[playerDirectory] == mod)
			{
				return;
			}

			Links[playerDirectory] = mod;
			OnLinkChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Replaces every link, then saves and raises LinkChanged once, even when the new set is
		/// empty.
		/// </summary>
		public void ResetLinks(IEnumerable<KeyValuePair<string, string>> links)
		{
			Links.Clear();
			links.ToList().ForEach(l => Links[l.Key] = l.Value);
			OnLinkChanged(EventArgs.Empty);
		}

		public void ResetLinksFromGem(UserOptions userOptions)
		{
			EnsureGemIniPathIsSet(userOptions);
			// The path is checked again because the user may have cancelled the file prompt.
			if (IsGemIniPathSet(userOptions.GemIniPath))
			{
				DoResetLinksFromGem(userOptions);
			}
		}

		private void DoResetLinksFromGem(UserOptions userOptions)
		{
			var mods = GetMods();
			var links = new GemIniPlayerModLinker().CreatePlayerModLinks(
				userOptions.GemIniPath,
				userOptions.GetPlayersDirectory(),
				mods);

			new EditPlayerModLinksViewModelMapper().Map(links, this, mods);
		}

		/// <summary>
		/// Returns at once when the stored path names an existing file. Otherwise the OpenFile
		/// handler supplies a filename or sets Cancel, and a chosen path is saved straight away.
		/// </summary>
		private void EnsureGemIniPathIsSet(UserOptions userOptions)
		{
			if (IsGemIniPathSet(userOptions.GemIniPath))
			{
				return;
			}

			var eventArgs = new FileEventArgs
			                {
			                	Title = "Choose a GEM.ini file",
			                	InitialDirectory = userOptions.GetDefaultGemIniDirectory(),
			                	Filter = "GEM ini file|GEM.ini",
			                	FilterIndex = 1,
			                };

			OnOpenFile(eventArgs);
			if (eventArgs.Cancel)
			{
				return;
			}

			userOptions.GemIniPath = eventArgs.Filename;
			Repository.SaveUserOptions(userOptions);
		}

		private bool IsGemIniPathSet(string gemIniPath)
		{
			return !string.IsNullOrEmpty(gemIniPath) && System.IO.File.Exists(gemIniPath);
		}

		protected virtual void OnOpenFile(FileEventArgs e)
		{
			var eventHandler = OpenFile;
			if (eventHandler == null)
			{
				return;
			}

			eventHandler(this, e);
		}

		public void ResetLinksFromDirectoryNames(UserOptions userOptions)
		{
			var mods = GetMods();
			var links = new DirectoryNamePlayerModLinker().CreatePlayerModLinks(
				userOptions.GetPlayersDirectory(),
				mods);

			new EditPlayerModLinksViewModelMapper().Map(links, this, mods);
		}

		/// <summary>
		/// Saves before notifying, so the links are stored even when no handler is attached.
		/// </summary>
		protected void OnLinkChanged(EventArgs e)
		{
			SaveLinks();

			var eventHandler = LinkChanged;
			if (eventHandler == null)
			{
				return;
			}

			eventHandler(this, e);
		}

		/// <summary>
		/// The mods are loaded afresh on every save.
		/// </summary>
		private void SaveLinks()
		{
			var playerModLinks = new EditPlayerModLinksViewModelMapper().Map(this, GetMods());
			Repository.SavePlayerModLinks(playerModLinks);
		}

		private IEnumerable<Mod> GetMods()
		{
			return Repository.LoadMods();
		}
	}
}

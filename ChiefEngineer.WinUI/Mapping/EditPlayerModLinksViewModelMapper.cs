/*
 * Converts between the domain's player-to-mod links and the edit view model's pairs of player
 * directory and mod id, and fills the view model's mod list with a "<None>" entry. InitialMap
 * initialises the view model, and Map resets its links. The reverse Map drops pairs still set to
 * "<None>".
 */
using System.Collections.Generic;
using System.Linq;
using ChiefEngineer.Core;
using ChiefEngineer.WinUI.ViewModels;

namespace ChiefEngineer.WinUI.Mapping
{
	public class EditPlayerModLinksViewModelMapper
	{
		private const string NoMod = "<None>";

		public void InitialMap(IEnumerable<PlayerModLink> source, EditPlayerModLinksViewModel target,
		                       IEnumerable<Mod> mods)
		{
			target.Initialise(Map(source));			
			new ModListItemMapper().Map(mods, target.ModListItems, NoMod);
		}

		public void Map(IEnumerable<PlayerModLink> source, EditPlayerModLinksViewModel target, IEnumerable<Mod> mods)
		{
			target.ResetLinks(Map(source));
			new ModListItemMapper().Map(mods, target.ModListItems, NoMod);
		}

		private IEnumerable<KeyValuePair<string,string>> Map(IEnumerable<PlayerModLink> source)
		{
			return source.Select(pml => new KeyValuePair<string, string>(pml.PlayerDirectory, pml.Mod.Id));
		}

		public IEnumerable<PlayerModLink> Map(EditPlayerModLinksViewModel source, IEnumerable<Mod> mods)
		{
			return
				from x in source.GetLinks()
				where x.Value != NoMod
				select new PlayerModLink(x.Key, mods.Single(m => m.Id == x.Value));
		}
	}
}

/*
 * Supplies tile data for a grid. The view model starts with ten numbered tiles and appends one
 * more each time its command runs. Because the tiles sit in an observable collection, bound views
 * see each addition without being reset.
 */
using Prism.Commands;
using Prism.Mvvm;
using Prism.Regions;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ViewDiscovery.ViewModels
{
    /// <summary>
    /// Holds one tile's name and description; SetProperty raises a change notification only when
    /// the new value differs from the stored one.
    /// </summary>
    public class TileInformation : BindableBase
    {
        private string _description;
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public TileInformation(string name, string description)
        {
            Name = name;
            Description = description;
        }
    }

    public class GridViewModel : BindableBase
    {
        /// <summary>
        /// The constructor assigns this field directly and skips the setter, so no property-changed
        /// event fires during construction.
        /// </summary>
        private ObservableCollection<TileInformation> _tiles;
        public ObservableCollection<TileInformation> Tiles
        {
            get { return _tiles; }
            set { SetProperty(ref _tiles, value); }
        }
        public DelegateCommand AddTileCommand { get; private set; }

        private readonly IRegionManager _regionManager;

        public GridViewModel(IRegionManager regionManager)
        {
            _regionManager = regionManager;
            AddTileCommand = new DelegateCommand(AddTile);

            var tiles = new List<TileInformation>();
            // Runs from 1 to 10 inclusive, giving the tiles the names Tile 1 through Tile 10.
            for (int i = 1; i <= 10; i++)
            {
                string tileName = string.Format("Tile {0}", i);
                string tileDescription = string.Format("Description for {0}", i);
                tiles.Add(new TileInformation(tileName, tileDescription));
            }
            _tiles = new ObservableCollection<TileInformation>(tiles);
        }

        private void AddTile()
        {
            // Count is read before Add, so the name and the description get the same number; after
            // the ten starting tiles, the first added tile is Tile 11.
            string newName = string.Format("Tile {0}", Tiles.Count + 1);
            string newDescription = string.Format("Description for {0}", Tiles.Count + 1);
            Tiles.Add(new TileInformation(newName, newDescription));
        }
    }
}

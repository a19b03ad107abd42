/*
 * Resolves a GridViewModel from a fresh container, checks it starts with ten tiles, then runs its
 * add command once and checks the eleventh tile's name and description.
 */
using Prism.Unity;
using ViewDiscovery.ViewModels;
using Xunit;

namespace ViewDiscovery.Tests
{
    public class GridViewModelTests
    {
        [Fact]
        public void StartsWithTenTilesAndAddTileAppendsTheEleventh()
        {
            // The container is built directly, so no PrismApplication is started.
            var viewModel = new UnityContainerExtension().Resolve<GridViewModel>();

            Assert.Equal(10, viewModel.Tiles.Count);
            viewModel.AddTileCommand.Execute(null);
            Assert.Equal(11, viewModel.Tiles.Count);
            Assert.Equal("Tile 11", viewModel.Tiles[10].Name);
            Assert.Equal("Description for 11", viewModel.Tiles[10].Description);
        }
    }
}

using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Models;
using Mobile.Services.Project;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Base of the view models that finish a designed product: they keep it as a saved project.
    /// </summary>
    public class ProductBaseViewModel : BaseViewModel
    {
        protected async Task SaveProject(Theme theme, MobilePrint product)
        {
            var project = new SavedProjectTemplate
            {
                CreationDate = product.CreationDate,
                Product = product,
                ProjectId = product.Templates.First().Id,
                Theme = theme
            };
            await App.Container.GetInstance<IProjectCache>().SaveProject(project);
        }
    }
}

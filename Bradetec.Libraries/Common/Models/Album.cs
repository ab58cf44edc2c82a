using System.Collections.Generic;

namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// A photo album of a repository. DateModified is in ticks, 0 when unknown; KeyPhoto is the
    /// cover photo, or null.
    /// </summary>
    public class Album
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public RepositorySource RepositorySource { get; set; }

        public long DateModified { get; set; }

        public Photo KeyPhoto { get; set; }

        public List<Photo> Photos { get; set; } = new List<Photo>();
    }
}

/*
 * Pairs a genre's display name with its ID. ToString returns the name for display, and GetGenreID
 * returns the ID.
 */
using System;


namespace Valletra.RCPlugin.RcBurnSupport
{
    public class Genre
    {
        private string genreName;
        private string genreID;

        public Genre(string name, string id)
        {
            this.genreName = name;
            this.genreID = id;
        }

        public override String ToString()
        {
            return genreName;
        }

        public string GetGenreID()
        {
            return this.genreID;
        }

    }

}

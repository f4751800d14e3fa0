/*
 * Draws a start page with one tile per person over a stretched background image. AddPerson appends
 * a person and its tile together. DrawStartPage, which also runs on every resize, lays the tiles
 * out row by row; OnPaint draws them, and OnMouseClick raises PersonSelected for the clicked tile.
 * Call DrawStartPage after adding persons so the new tiles get their bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.MLD.UI.Controls.Startpage;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Startseite: auf dem Hintergrundbild (BGImage) je eine Kachel für die zuletzt getesteten
    /// Personen (und zuerst die Gast-Kachel). Ein Klick auf eine Kachel meldet PersonSelected.
    /// </summary>
    public class MldStartPageControl : Control
    {
        private const int TILEWIDTH = 180;
        private const int TILEHEIGHT = 60;
        private const int TILESPACING = 12;
        private const int TILESLEFT = 40;
        private const int TILESTOP = 150;

        private class PersonTile
        {
            public PersonEntity Person;
            public string Text;
            public bool IsGuest;
            public Rectangle Bounds;
        }

        private readonly List<PersonTile> _tiles = new List<PersonTile>();
        private readonly List<PersonEntity> _personLst = new List<PersonEntity>();
        private static readonly Font TILEFONT = new Font("Arial", 10, FontStyle.Bold);

        public MldStartPageControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public event EventHandler<MldStartPagePersonSelectedEventArgs> PersonSelected;

        public Image BGImage { get; set; }

        /// <summary>
        /// Die Personen der Kacheln; Clear leert auch die Kacheln.
        /// </summary>
        public List<PersonEntity> PersonLst
        {
            get
            {
                // Clearing the list leaves the tiles in place. They are dropped here, or in
                // AddPerson, the next time the list is found empty, so stale tiles vanish only
                // after one of these runs.
                if (_personLst.Count == 0) _tiles.Clear();
                return _personLst;
            }
        }

        public void AddPerson(PersonEntity person)
        {
            // FullName becomes the tile text; a null person throws before anything is added.
            AddPerson(person, person.FullName, false);
        }

        public void AddPerson(PersonEntity person, string text, bool isGuest)
        {
            // Persons and tiles are added in pairs, so the tile at index i belongs to the person
            // at index i.
            if (_personLst.Count == 0) _tiles.Clear();
            _personLst.Add(person);
            _tiles.Add(new PersonTile { Person = person, Text = text, IsGuest = isGuest });
        }

        /// <summary>
        /// Ordnet die Kacheln zeilenweise an und zeichnet neu.
        /// </summary>
        public void DrawStartPage()
        {
            // For example, a width of 620 gives (620 - 40) / 192 = 3 columns, so tile 4 lands in
            // column 1, row 1 at (232, 222). Widths under 232 give 0 columns, which is raised to
            // 1.
            int columns = Math.Max(1, (ClientSize.Width - TILESLEFT) / (TILEWIDTH + TILESPACING));
            for (int i = 0; i < _tiles.Count; i++)
            {
                int col = i % columns;
                int row = i / columns;
                _tiles[i].Bounds = new Rectangle(TILESLEFT + col * (TILEWIDTH + TILESPACING), TILESTOP + row * (TILEHEIGHT + TILESPACING), TILEWIDTH, TILEHEIGHT);
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            DrawStartPage();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (BGImage != null) e.Graphics.DrawImage(BGImage, ClientRectangle);
            foreach (PersonTile tile in _tiles)
            {
                e.Graphics.FillRectangle(tile.IsGuest ? Brushes.LightSteelBlue : Brushes.WhiteSmoke, tile.Bounds);
                e.Graphics.DrawRectangle(Pens.DimGray, tile.Bounds);
                e.Graphics.DrawString(tile.Text ?? "", TILEFONT, Brushes.Black, tile.Bounds);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (PersonTile tile in _tiles)
            {
                if (tile.Bounds.Contains(e.Location))
                {
                    // The first tile in list order that contains the click wins, and return
                    // ensures only one event is raised. Tiles added since the last layout have
                    // empty bounds and cannot be hit.
                    if (PersonSelected != null) PersonSelected(this, new MldStartPagePersonSelectedEventArgs(tile.Person));
                    return;
                }
            }
        }
    }
}

/*
 * Copies a market's ID, name and note between MarketDTO and the screen with no conversion in
 * either direction. Because a market has no Code property, the ObjectModel code accessors are
 * wired to Name.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a market (thị trường) that GRP ratings are measured in; a market has no
    /// code, its name stands in for it.
    /// </summary>
    public class MarketModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        public MarketModel()
        {
            // A new market starts with a fresh ID and empty name and note.
            ID = Guid.NewGuid();
            Name = "";
            Note = "";
        }

        public static MarketModel FromDTO(MarketDTO dto)
        {
            MarketModel model = new MarketModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Note = dto.Note;
            return model;
        }

        public static MarketDTO ToDTO(MarketModel model)
        {
            MarketDTO dto = new MarketDTO();
            // No normalisation is applied on the way out, unlike the models whose Code goes
            // through Util.StandardString.
            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Note = model.Note;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        /// <summary>
        /// Code-based lookups through ObjectModel therefore match on the market name, and SetCode
        /// below renames the market.
        /// </summary>
        public override string GetCode()
        {
            return Name;
        }

        public override void SetCode(string code)
        {
            Name = code;
        }
    }
}

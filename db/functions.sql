-- Functions that the program's SQL calls as dbo.Name(...); they live in the database dbo.
-- Weekday of a date as the reports print it: 'Thứ 2' … 'Thứ 7', 'Chủ nhật'.
CREATE OR REPLACE FUNCTION myWeekDay(d DATETIME) RETURNS VARCHAR(20) CHARACTER SET utf8mb4 DETERMINISTIC
  RETURN CASE WHEN d IS NULL THEN NULL WHEN DAYOFWEEK(d) = 1 THEN 'Chủ nhật' ELSE CONCAT('Thứ ', DAYOFWEEK(d)) END;
-- Quarter (1 … 4) of a date.
CREATE OR REPLACE FUNCTION myQuater(d DATETIME) RETURNS INT DETERMINISTIC
  RETURN QUARTER(d);
-- Weekday number as Slot.WeekDay keeps it (0 = Sunday, 1 = Monday … 6 = Saturday) in words.
CREATE OR REPLACE FUNCTION mySmallIntWeekDay(w SMALLINT) RETURNS VARCHAR(20) CHARACTER SET utf8mb4 DETERMINISTIC
  RETURN CASE WHEN w IS NULL THEN NULL WHEN w = 0 THEN 'Chủ nhật' ELSE CONCAT('Thứ ', w + 1) END;
-- Discount that applies to a spot: the benefit's (promotion's) discount when it has one, else the
-- contract section's.
CREATE OR REPLACE FUNCTION GetDiscount(sectionDiscount DECIMAL(18,2), promotionDiscount DECIMAL(18,2)) RETURNS DECIMAL(18,2) DETERMINISTIC
  RETURN CASE WHEN promotionDiscount IS NOT NULL AND promotionDiscount <> 0 THEN promotionDiscount ELSE COALESCE(sectionDiscount, 0) END;
-- An amount of a contract as the reports show it to a user (user id, contract id, amount, kind):
-- kind 1 is money, rounded to whole units; other kinds (percentages) stay as they are. NULL counts as 0.
CREATE OR REPLACE FUNCTION ToMoney(userID UUID, contractID UUID, amount DECIMAL(38,6), kind INT) RETURNS DECIMAL(38,6) DETERMINISTIC
  RETURN CASE WHEN kind = 1 THEN ROUND(COALESCE(amount, 0), 0) ELSE COALESCE(amount, 0) END;
-- Rate-card price of a spot: the price-list line of its slot's price list for its tape's ad type
-- (or any ad type); a line for the tape's duration gives its amount, otherwise the line's amount is
-- scaled to the duration (rule of three). 0 when the slot has no price line.
CREATE OR REPLACE FUNCTION calPriceSpot(spotID UUID) RETURNS DECIMAL(18,2) READS SQL DATA
  RETURN COALESCE((SELECT CASE WHEN pd.Unit = t.Duration OR COALESCE(pd.Unit, 0) = 0 THEN pd.Amount ELSE pd.Amount * t.Duration / pd.Unit END
    FROM ELVELIA.Spot sp
      INNER JOIN ELVELIA.BookScheduler bs ON sp.BookScheudlerID = bs.ID
      INNER JOIN ELVELIA.Tape t ON bs.TapeID = t.ID
      INNER JOIN ELVELIA.Slot sl ON sp.SlotID = sl.ID
      INNER JOIN ELVELIA.AdType_Price ap ON ap.PriceID = sl.PriceID AND (ap.AdTypeID = t.AddTypeID OR ap.AdTypeID IS NULL)
      INNER JOIN ELVELIA.PriceDetail pd ON pd.AdType_PriceID = ap.ID
    WHERE sp.ID = spotID
    ORDER BY CASE WHEN pd.Unit = t.Duration THEN 0 ELSE 1 END, CASE WHEN ap.AdTypeID IS NULL THEN 1 ELSE 0 END
    LIMIT 1), 0);
-- Priority surcharge of a spot in a priority position (0 otherwise).
CREATE OR REPLACE FUNCTION calPriorityPriceSpot(spotID UUID) RETURNS DECIMAL(18,2) READS SQL DATA
  RETURN COALESCE((SELECT CASE WHEN sp.Priority > 0 OR sp.Position <> 'A' THEN sp.PriorityAmount ELSE 0 END
    FROM ELVELIA.Spot sp WHERE sp.ID = spotID), 0);

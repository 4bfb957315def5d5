/*
 * Fetches the add-on catalogue with a GET. The answer maps string keys to Addon entries. Addon
 * holds the server's price, discount, term and availability fields, and adds display helpers
 * marked JsonIgnore so they are never read from or written to JSON.
 */
using System;
using System.Collections.Generic;

namespace CyleRia.Api.Requests
{
    public class GetAddonsRequest : Utilizr.Rest.AbstractRequest<BaseResponse<GetAddonsResponse>>
    {
        public override string Endpoint
        {
            get { return "addon"; }
        }

        public override Utilizr.Rest.RequestMethod Method
        {
            get { return Utilizr.Rest.RequestMethod.GET; }
        }
    }

    /// <summary>
    /// Dictionary keys are whatever the server sends. Nothing here requires them to match each
    /// entry's PlanCode.
    /// </summary>
    public class GetAddonsResponse
    {
		[Newtonsoft.Json.JsonProperty("addons")]
		public Dictionary<string, Addon> Addons { get; set; } 
    }

	public class Addon
	{
		[Newtonsoft.Json.JsonProperty("planCode")]
		public string PlanCode { get; set; }

		[Newtonsoft.Json.JsonProperty("name")]
		public string Name { get; set; }

		[Newtonsoft.Json.JsonProperty("description")]
		public string Description { get; set; }

		[Newtonsoft.Json.JsonProperty("imageLink")]
		public string ImageLink { get; set; }

		[Newtonsoft.Json.JsonProperty("term")]
		public int Term { get; set; }

		[Newtonsoft.Json.JsonProperty("discount")]
		public int Discount { get; set; }

		[Newtonsoft.Json.JsonProperty("currency")]
		public string Currency { get; set; }

		[Newtonsoft.Json.JsonProperty("price")]
		public double Price { get; set; }

		[Newtonsoft.Json.JsonProperty("hidden")]
		public bool Hidden { get; set; }

		[Newtonsoft.Json.JsonProperty("userHas")]
		public bool UserHasAddon { get; set; }

		[Newtonsoft.Json.JsonProperty("userCanBuy")]
		public bool UserCanBuy { get; set; }

		[Newtonsoft.Json.JsonProperty("countPurchasedPast24")]
		public int PurchasedCountLast24 { get; set; }

		/// <summary>
		/// Maps the currency code to a symbol, ignoring case, so "GBP" gives '£'. Any code not
		/// listed falls back to '$'. Currency must not be null, because ToLower is called on it
		/// directly.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public char CurrencySymbol
		{
			get
			{
				switch (Currency.ToLower())
				{
				case "usd":
				case "cad":
				case "aud":
					return '$';
				case "gbp":
					return '£';
				case "eur":
					return '€';
				}

				return '$';
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public double OriginalPrice
		{
			get
			{
				if (Discount > 0)
				{
					return Price / (1 - Discount / 100d);
				} else
				{
					return Price;
				}
			}
		}

		/// <summary>
		/// The share of the term given by the discount percentage. For Term 12 and Discount 25 it
		/// is 12 × 0.25 = 3.0. The 100d divisor keeps the arithmetic in floating point, so 25 / 100
		/// does not become 0.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public double TermFree
		{
			get{ return Term * (Discount / 100d); }
		}
	}
}

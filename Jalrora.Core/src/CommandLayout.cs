/*
 * Pairs a DateTime with a TemplateResolver kind and converts that pair to and from an Asn1Element.
 * The instance ProcessFunction picks a VectorStream or a FileEventArgs by comparing the kind with
 * two fixed values. The static ProcessFunction reverses this by trying the two forms in the same
 * order, and the form that matches decides the kind of the new CommandLayout.
 */
namespace Jalrora.Core
{
	using System;

	internal sealed class CommandLayout
	{
		private DateTime time;

		private TemplateResolver timeType;

		public CommandLayout(DateTime e, TemplateResolver o)
		{
			LineSetConditionAttribute.ProcessFunction(this, e);
			SymbolInfoConditionAttribute.ProcessFunction(this, o);
		}

		public DateTime Time
		{
			get
			{
				return this.time;
			}
			set
			{
				this.time = value;
			}
		}

		public TemplateResolver TimeType
		{
			get
			{
				return this.timeType;
			}
			set
			{
				this.timeType = value;
			}
		}

		/// <summary>
		/// The kind is read once for each comparison, and any kind other than the two tested gives
		/// null. In both branches the time comes from OptionsFactory.QuoteSymbol.
		/// </summary>
		public Asn1Element ProcessFunction()
		{
			TemplateResolver e = CommandOptionsConditionAttribute.ProcessFunction(this);
			
			if ((int)e == StreamCollection.ProcessFunction(33548))
			{
				DateTime o = OptionsFactory.QuoteSymbol(this);
				return new VectorStream(o);
			}
			
			TemplateResolver p = CommandOptionsConditionAttribute.ProcessFunction(this);
			
			if ((int)p == StreamCollection.ProcessFunction(33552))
			{
				DateTime @as = OptionsFactory.QuoteSymbol(this);
				return new FileEventArgs(@as);
			}
			
			return null;
		}

		/// <summary>
		/// The VectorStream form is tried first, so an element that yields both forms becomes a
		/// VectorStream-kind layout; null means neither form matched.
		/// </summary>
		public static CommandLayout ProcessFunction(Asn1Element e)
		{
			VectorStream @as = NodeTypeActionInfo.ProcessFunction(e);
			VectorStream o = @as;

			if (o != null)
			{
				DateTime bi = ConnectionTokenConditionAttribute.QuoteSymbol(o);
				return new CommandLayout(bi, (TemplateResolver)StreamCollection.ProcessFunction(33556));
			}

			FileEventArgs by = FunctionTreeActionInfo.ProcessFunction(e);
			FileEventArgs p = by;

			if (p != null)
			{
				DateTime @do = RegistryTypeConditionAttribute.QuoteSymbol(p);
				return new CommandLayout(@do, (TemplateResolver)StreamCollection.ProcessFunction(33560));
			}

			return null;
		}
	}
}

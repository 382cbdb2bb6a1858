/*
 * Supplies a fixed, in-memory list of four cars as an ObservableCollection, which the window binds
 * as the grid's data source. Car implements INotifyPropertyChanged, and each setter raises the
 * event only when the new value differs from the stored one. This lets bound views refresh after
 * edits without getting notifications for assignments that change nothing.
 */
using System;
using System.ComponentModel;

namespace WelvaLix
{
	#region CarsBusinessLogic

	public class CarsBusinessLogic
	{
		/// <summary>
		/// Builds a new collection on every call, so separate callers never share instances, and
		/// each car's ManufacturedDate is read from DateTime.Now as it is constructed.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<Car> GetCars()
		{
			
			System.Collections.ObjectModel.ObservableCollection<Car> carsCollection = new System.Collections.ObjectModel.ObservableCollection<Car>();
			// Arguments follow the constructor's order: make, model, base price, height, width,
			// capacity, weight, age, date. For example, this Dodge gets BasePrice 22050, Height
			// 27175 and Width 35600.
			carsCollection.Add(new Car("Dodge", "Ram", 22050, 27175, 35600, 20790, 22050, 27175, DateTime.Now));
			carsCollection.Add(new Car("Ford", "Explorer", 27175, 22050, 27175, 35600, 20790, 22050, DateTime.Now));
			carsCollection.Add(new Car("BMW", "Z4", 35600, 22050, 27175, 35600, 20790, 22050, DateTime.Now));
			carsCollection.Add(new Car("Toyota", "Camry", 20790, 22050, 27175, 35600, 20790, 22050, DateTime.Now));
	
			return carsCollection;
		}
	}

	#endregion // CarsBusinessLogic

	#region Car 

	public class Car : INotifyPropertyChanged
	{
		
		/// <summary>
		/// Leaves the strings null, the decimals at zero and the date at DateTime.MinValue.
		/// </summary>
		public Car() { }

		/// <summary>
		/// Values go through the property setters, but nothing can be subscribed to PropertyChanged
		/// yet, so none of these assignments reaches a listener.
		/// </summary>
		public Car(string make, string model, decimal baseprice, decimal height, decimal width, decimal capacity, decimal weight, decimal age, DateTime manufacturedDate)
		{
			this.Make = make;
			this.Model = model;
			this.BasePrice = baseprice;
			this.Height = height;
			this.Width = width;
			this.Capacity = capacity;
			this.Weight = weight;
			this.Age = age;
			this.ManufacturedDate = manufacturedDate;
		}

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The name passed in must match the property's name exactly, or bindings will not refresh
		/// that property.
		/// </summary>
		void OnPropertyChanged(String info)
		{
			if (PropertyChanged != null)
			{ PropertyChanged(this, new PropertyChangedEventArgs(info)); }

		}
		#endregion 

		#region Properties
		private DateTime _manufacturedDate;
		public DateTime ManufacturedDate
		{
			get 
			{ 
				return _manufacturedDate; 
			} 
			set 
			{
				// The equality guard means that assigning the current value again, such as the
				// same date, raises no event.
				if (_manufacturedDate != value)
				{
					_manufacturedDate = value;
					this.OnPropertyChanged("ManufacturedDate");
				}
			}
		}
		

		private string m_make;
		public string Make
		{
			get
			{
				return this.m_make;
			}
			set
			{
				// String != compares contents, so an equal string held in a different instance
				// still counts as unchanged.
				if (m_make != value)
				{
					this.m_make = value;
					this.OnPropertyChanged("Make");
				}
			}
		}

		private string m_model;
		public string Model
		{
			get
			{
				return this.m_model;
			}
			set
			{
				if (m_model != value)
				{
					this.m_model = value;
					this.OnPropertyChanged("Model");
				}
			}
		}

		private decimal m_baseprice;
		public decimal BasePrice
		{
			get
			{
				return this.m_baseprice;
			}
			set
			{
				if (m_baseprice != value)
				{
					this.m_baseprice = value;
					this.OnPropertyChanged("BasePrice");
				}
			}
		} private decimal m_height;
		
		public decimal Height
		{
			get
			{
				return this.m_height;
			}
			set
			{
				if (m_height != value)
				{
					this.m_height = value;
					this.OnPropertyChanged("Height");
				}
			}
		}

		private decimal m_width;
		public decimal Width
		{
			get
			{
				return this.m_width;
			}
			set
			{
				if (m_width != value)
				{
					this.m_width = value;
					this.OnPropertyChanged("Width");
				}
			}
		}	

		private decimal m_capacity;
		public decimal Capacity
		{
			get
			{
				return this.m_capacity;
			}
			set
			{
				if (m_capacity != value)
				{
					this.m_capacity = value;
					this.OnPropertyChanged("Capacity");
				}
			}
		}

		private decimal m_weight;
		public decimal Weight
		{
			get
			{
				return this.m_weight;
			}
			set
			{
				if (m_weight != value)
				{
					this.m_weight = value;
					this.OnPropertyChanged("Weight");
				}
			}
		}
		
		/// <summary>
		/// Like every setter here, this accepts any decimal, including negative values, without
		/// checking its range.
		/// </summary>
		private decimal m_age;
		public decimal Age
		{
			get
			{
				return this.m_age;
			}
			set
			{
				if (m_age != value)
				{
					this.m_age = value;
					this.OnPropertyChanged("Age");
				}
			}
		}
		#endregion // Properties
	}
	#endregion // Car

}

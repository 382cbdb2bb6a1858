/*
 * Tests check that GetCars builds four cars in a fixed order, with a new list and new cars on each
 * call. They also check that each public Car property raises PropertyChanged with its own name
 * only when its value changes. Reflection walks the properties, so a newly added property is
 * tested without a new test.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using WelvaLix;
using Xunit;

namespace WelvaLix.Tests
{
	public class CarsBusinessLogicTests
	{
		#region GetCars

		[Fact]
		public void GetCarsGivesFourCarsInTheConstructorsArgumentOrder()
		{
			// ManufacturedDate must fall between this time and DateTime.Now after the call.
			DateTime before = DateTime.Now;
			ObservableCollection<Car> cars = new CarsBusinessLogic().GetCars();

			Assert.Equal(new[] { "Dodge", "Ford", "BMW", "Toyota" }, new[] { cars[0].Make, cars[1].Make, cars[2].Make, cars[3].Make });
			Car dodge = cars[0];
			Assert.Equal("Ram", dodge.Model);
			// The six decimals are compared as one ordered array, so two swapped constructor
			// arguments fail here.
			Assert.Equal(new decimal[] { 22050, 27175, 35600, 20790, 22050, 27175 }, new[] { dodge.BasePrice, dodge.Height, dodge.Width, dodge.Capacity, dodge.Weight, dodge.Age });
			Assert.InRange(dodge.ManufacturedDate, before, DateTime.Now);
		}

		[Fact]
		public void GetCarsGivesANewCollectionOfNewCarsOnEachCall()
		{
			CarsBusinessLogic logic = new CarsBusinessLogic();
			ObservableCollection<Car> first = logic.GetCars();
			ObservableCollection<Car> second = logic.GetCars();

			Assert.NotSame(first, second);
			// Changing the first list and one of its cars must leave the second untouched; a
			// shared list or shared cars would fail this.
			first[0].Make = "Changed";
			first.RemoveAt(1);
			Assert.Equal("Dodge", second[0].Make);
			Assert.Equal(4, second.Count);
		}

		#endregion // GetCars

		#region Car PropertyChanged

		[Fact]
		public void EachSetterRaisesPropertyChangedWithItsNameWhenTheValueChanges()
		{
			Car car = new Car("Dodge", "Ram", 1, 2, 3, 4, 5, 6, new DateTime(2000, 1, 1));
			List<string> raised = new List<string>();
			car.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

			foreach (PropertyInfo property in typeof(Car).GetProperties())
			{
				raised.Clear();
				// Any type other than string or decimal is taken to be DateTime, so a property of
				// another type makes SetValue throw.
				object other = property.PropertyType == typeof(string) ? "Other" : property.PropertyType == typeof(decimal) ? (object)99m : new DateTime(2010, 5, 5);
				property.SetValue(car, other);
				Assert.Equal(new[] { property.Name }, raised);
				Assert.Equal(other, property.GetValue(car));
			}
		}

		[Fact]
		public void SettingAnEqualValueRaisesNothing()
		{
			Car car = new Car("Dodge", "Ram", 1, 2, 3, 4, 5, 6, new DateTime(2000, 1, 1));
			int raised = 0;
			car.PropertyChanged += (sender, e) => raised++;

			foreach (PropertyInfo property in typeof(Car).GetProperties())
			{
				property.SetValue(car, property.GetValue(car));
			}
			// An equal string that is a separate object checks that the setter compares values,
			// not references.
			car.Make = new string("Dodge".ToCharArray());
			Assert.Equal(0, raised);
		}

		#endregion // Car PropertyChanged
	}
}

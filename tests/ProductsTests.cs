/*
 * Each test builds a new SQLite database from the schema script plus its own insert statements,
 * then reads products back through the home controller or a fresh entity context. Rows flattens
 * each product to one string so whole lists compare in a single assertion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using TabViewDemo.Controllers;
using TabViewDemo.Models;
using Xunit;

public class ProductsTests {
    // A fresh database made from src/App_Data/Demo.sql in a temporary DataDirectory.
    static void Database(string rows) {
        var directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        AppDomain.CurrentDomain.SetData("DataDirectory", directory);
        using (var connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection()) {
            connection.ConnectionString = "Data Source=" + Path.Combine(directory, "Demo.db");
            connection.Open();
            var command = connection.CreateCommand();
            // The test's inserts are appended to the schema script so both run as one command; an
            // empty string creates only the empty tables.
            command.CommandText = File.ReadAllText("../../../../src/App_Data/Demo.sql") + rows;
            command.ExecuteNonQuery();
        }
    }

    static IEnumerable<string> Rows(IEnumerable<Product> products) {
        // Nulls print as "null" so a missing column stays visible, e.g. Cup without Description
        // gives "2|Cup|null".
        return products.Select(p => p.id + "|" + (p.Name ?? "null") + "|" + (p.Description ?? "null"));
    }

    [Fact]
    public void HomePageListsStoredProducts() {
        Database("insert into Products values ('1', 'Tea', 'Green'); insert into Products (id, Name) values ('2', 'Cup');");
        var products = (List<Product>)((ViewResult)new HomeController().Index()).Model;
        Assert.Equal(new[] { "1|Tea|Green", "2|Cup|null" }, Rows(products));
    }

    [Fact]
    public void AddedProductsAreStored() {
        Database("");
        var tea = Product.CreateProduct("1");
        tea.Name = "Tea";
        tea.Description = "Green";
        var db = new DemoEntities();
        db.AddToProducts(tea);
        db.AddToProducts(Product.CreateProduct("2"));
        // A second context reads the table anew, so these rows must already be stored without any
        // save call.
        Assert.Equal(new[] { "1|Tea|Green", "2|null|null" }, Rows(new DemoEntities().Products));
        Assert.Throws<ConstraintException>(() => tea.id = null);
    }
}

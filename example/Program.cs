using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using GALREVAN.QRService.Models;

// Binds one JSON request from standard input into the model named by the argument, as an
// ASP.NET Core API does, prints it back, then validates it with DataAnnotations.
var type = typeof(QRCodeUpdateRequestModel).Assembly.GetType("GALREVAN.QRService." + args[0], true);
var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
var model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, options);
Console.WriteLine(JsonSerializer.Serialize(model, type, options));

var results = new List<ValidationResult>();
if (Validator.TryValidateObject(model, new ValidationContext(model), results, true))
{
    Console.WriteLine("valid");
    return 0;
}
foreach (var result in results)
{
    Console.WriteLine(result.ErrorMessage);
}
return 1;
